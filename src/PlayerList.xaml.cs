using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    // The players of both teams of editingMatch with their minutes played; OK writes them into
    // editingMatch.playersTeam1/2 (MatchDetails' OK stores them), Cancel leaves them as they were.
    public partial class PlayerList : Window
    {
        public Match editingMatch;
        public PlayerList()
        {
            InitializeComponent();
        }

        // A row of the grids (a DataGrid binds to properties, PlayerInTeam has fields).
        public class PlayerRow
        {
            public string playerName { get; set; }
            public int timePlayed { get; set; }
        }

        public static List<string> getPlayersInTeam(string teamName)
        {
            List<string> names = new List<string>();
            foreach (Match m in DataStorage.getAllMatches(false))
            {
                if (m.team1 == teamName)
                {
                    names.AddRange(m.playersTeam1.Select(p => p.playerName));
                }
                if (m.team2 == teamName)
                {
                    names.AddRange(m.playersTeam2.Select(p => p.playerName));
                }
            }
            return names.Distinct().ToList();
        }

        private void PlayerList_Loaded(object sender, RoutedEventArgs e)
        {
            lblTeam1.Content = "Team 1: " + editingMatch.team1;
            lblTeam2.Content = "Team 2: " + editingMatch.team2;
            grdTeam1.ItemsSource = editingMatch.playersTeam1.Select(p => new PlayerRow { playerName = p.playerName, timePlayed = p.timePlayed }).ToList();
            grdTeam2.ItemsSource = editingMatch.playersTeam2.Select(p => new PlayerRow { playerName = p.playerName, timePlayed = p.timePlayed }).ToList();
        }

        // a new player has played the whole match (as MatchDetails counts a player whose timePlayed == realDuration)
        private void grdTeam_InitializingNewItem(object sender, InitializingNewItemEventArgs e)
        {
            ((PlayerRow)e.NewItem).timePlayed = editingMatch.realDuration;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            storePlayers(grdTeam1, editingMatch.playersTeam1);
            storePlayers(grdTeam2, editingMatch.playersTeam2);
            DialogResult = true;
        }

        private void storePlayers(DataGrid grd, List<PlayerInTeam> players)
        {
            grd.CommitEdit(DataGridEditingUnit.Row, true);
            players.Clear();
            foreach (PlayerRow row in (List<PlayerRow>)grd.ItemsSource)
            {
                if (!string.IsNullOrWhiteSpace(row.playerName))
                {
                    players.Add(new PlayerInTeam(row.playerName.Trim(), row.timePlayed));
                }
            }
        }
    }
}
