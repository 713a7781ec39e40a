#pragma warning disable 108
#pragma warning disable 114
#region "Imports"

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore;
using PdfSharpCore.Pdf;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

#endregion
namespace FootballStats {
public partial class StatsWnd : Window
{
    
    bool allTeam;
    
    private StatisticsPage pageClass;
    private int pageClassN;
    // Football/Hurling
    public Match.GameTypeEnum gameType;
    private int tableMode;
    private string tableModeName;
    private List<PlayerAndTeam> playersAndTeams;
    private string playerFilterName;
    private string playerFilterOption;
    
    public StatsWnd()
    {
        this.Loaded += this.StatsWnd_Loaded;

        this.tableMode = 0;
        this.tableModeName = "";
        this.playersAndTeams = new List<PlayerAndTeam>();
        this.playerFilterName = "";
        this.playerFilterOption = "";
        this.InitializeComponent();
    }
    private void StatsWnd_Loaded(object sender, RoutedEventArgs e) {
        this.optHurling.IsChecked = (this.gameType == Match.GameTypeEnum.Hurling) | (this.gameType == Match.GameTypeEnum.Camogie);
        this.optFootball.IsChecked = !this.optHurling.IsChecked;
        // the "Count if" choices of PosPhaseReport
        foreach (string option in new string[] { "playing", "not playing", "GK  Goal Keeper", "FB  Full back", "WB  Wing back", "CB  Corner back", "CHB Centre half back", "L   Libero", "M   Midfield", "WF  Wing forward", "CF  Centre forward", "CoF Corner forward", "FF  Full forward", "3MF Third midfielder / free role" }) {
            this.cmbPlayerFilterOption.Items.Add(option);
        }
        // the first tab, unless the tab control has already opened it
        if (this.pageClass == null) {
            this.tabSections.SelectedIndex = 0;
        }
    }

    // Per chosen player or team: a row over all its chosen matches, a row per match (unless "Hide details", with the
    // time-limit button), and the average per match played (per full match for a player)
    public void showStatistics() {
        foreach (Grid grd in new Grid[] { this.grdLeft, this.grdRight, this.grdLeftHeader, this.grdRightHeader }) {
            grd.Children.Clear();
            grd.RowDefinitions.Clear();
            grd.ColumnDefinitions.Clear();
        }
        this.pageClass.vs.inStatsMode = true;
        this.pageClass.vs.tableMode = this.tableMode;
        this.pageClass.vs.newKO = this.chkNewKO.IsChecked.GetValueOrDefault();
        if (this.pageClassN == 1) {
            this.pageClass.vs.tableMode2 = this.cmbCustom.SelectedIndex;
        }
        if (this.pageClass is SP_CustomJustDisplay) {
            // SelectedItem: the combo's Text still holds the previous name while its SelectionChanged runs
            ((SP_CustomJustDisplay)this.pageClass).customPageName = Conversions.ToString(this.cmbCustom.SelectedItem);
        }
        List<Match> matches = this.lstMatches.SelectedItems.Cast<object>().Select(match => Conversions.ToString(match)).Select(match => DataStorage.getMatchByLocalId(int.Parse(match.Substring(0, match.IndexOf(" "))))).ToList();
        List<MatchEvent> events = DataStorage.getAllEvents(false).Where(ev => matches.Exists(m => m.id == ev.matchId && (m.timeLimitInSeconds == 0 || ev.timeInVideo.getTimeForSorting() <= m.timeLimitInSeconds))).ToList();
        bool countIf = this.chkPlayerFilter.IsChecked.GetValueOrDefault() & this.playerFilterName != "" & this.playerFilterOption != "";

        List<int> widths = Utils.appendToList(250, this.pageClass.getRightPanelColWidths());
        Utils.addColumnsToGrid(ref this.grdRightHeader, widths.ToArray());
        Utils.addColumnsToGrid(ref this.grdRight, widths.ToArray());
        Utils.addColumnsToGrid(ref this.grdLeftHeader, 60);
        Utils.addColumnsToGrid(ref this.grdLeft, 60);
        Utils.rowOfLabelsInGrid(this.grdLeftHeader, 0, "Time");
        Utils.rowOfLabelsInGrid(this.grdRightHeader, 0, Utils.appendToList(this.tableModeName, this.pageClass.getRightPanelHeader()).ToArray());

        int row = 0;
        foreach (PlayerAndTeam plrAndTeam in this.lstPlayers.SelectedItems.Cast<PlayerAndTeam>().Where(p => p.playerName != "select all")) {
            List<Match> plrMatches = matches.Where(m => (m.team1 == plrAndTeam.teamName & (plrAndTeam.playerName == "" || m.playersTeam1.Exists(plt => plt.playerName == plrAndTeam.playerName))) | (m.team2 == plrAndTeam.teamName & (plrAndTeam.playerName == "" || m.playersTeam2.Exists(plt => plt.playerName == plrAndTeam.playerName)))).ToList();
            if (plrMatches.Count == 0) {
                continue;
            }
            List<List<MatchEvent>> matchEvents = plrMatches.Select(m => this.pageClass.filterByObject(statsObject(plrAndTeam, m), events.Where(ev => ev.matchId == m.id).ToList()).Where(ev => !countIf || counted(m, ev)).ToList()).ToList();
            double matchesPlayed = plrAndTeam.playerName == "" ? plrMatches.Count : plrMatches.Sum(m => this.getPlayerInMatchFraction(plrAndTeam.playerName, m));
            addRow(plrAndTeam.playerName == "" ? plrAndTeam.teamName : plrAndTeam.playerName, matchEvents.SelectMany(evs => evs).ToList(), 1, null);
            Utils.makeRowBold(this.grdRight, row - 1);
            if (!this.chkHideDetails.IsChecked.GetValueOrDefault()) {
                for (int i = 0; i < plrMatches.Count; i++) {
                    addRow(plrMatches[i].getDescription(false), matchEvents[i], 1, plrMatches[i]);
                }
            }
            addRow("Average", matchEvents.SelectMany(evs => evs).ToList(), 1 / matchesPlayed, null);
        }

        // the page's row for this player (a dead-ball player's total) or team (its own kick-outs on the kick-out page)
        LeftPanelObject statsObject(PlayerAndTeam plrAndTeam, Match m) {
            if (plrAndTeam.playerName != "") {
                return this.pageClass is SP_DeadBall ? new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal, plrAndTeam.playerName + " - Total") : new LeftPanelObject(plrAndTeam.playerName);
            }
            if (this.pageClass is SP_Kickouts) {
                return new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, m.team1 == plrAndTeam.teamName ? "1" : "2");
            }
            return new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, plrAndTeam.teamName);
        }

        // "Count if": only events while the chosen player plays, does not play, or plays the chosen position
        bool counted(Match m, MatchEvent ev) {
            if (this.playerFilterOption == "playing") {
                return this.isPlayerPresentAt(m, this.playerFilterName, ev.timeInVideo);
            }
            if (this.playerFilterOption == "not playing") {
                return !this.isPlayerPresentAt(m, this.playerFilterName, ev.timeInVideo);
            }
            return this.isPlayersPosition(m, this.playerFilterName, ev.timeInVideo, this.playerFilterOption);
        }

        // a match's row gets the button of its time limit (the end time in sorting seconds, 0 = all)
        void addRow(string label, List<MatchEvent> rowEvents, double multiplier, Match m) {
            Utils.rowOfLabelsInGrid(this.grdRight, row, Utils.appendToList(label, this.pageClass.getRightPanelRow(rowEvents, multiplier)).ToArray());
            Utils.addRowToGrid(ref this.grdLeft, 25);
            if (m != null) {
                Utils.buttonInGrid(this.grdLeft, 0, row, m.timeLimitInSeconds == 0 ? "All" : new MatchEventTimestamp(m.timeLimitInSeconds % 10000, m.timeLimitInSeconds / 10000 + 1).getTimeMinutesString(m), this.onTimeButtonClick).Tag = m;
            }
            row++;
        }
    }

    private void reloadPlayerList() {
                this.lstPlayers.Items.Clear();
                this.lstTeams.Items.Clear();
                if (new object[] { 0, 2, 3, 4, 5, 8, 9, 14, }.Contains(this.pageClass.anType)) {
                    this.allTeam = false;
                } else {
                    this.allTeam = true;
                }
                var query = (from m in DataStorage.getAllMatches(false)
                            where m.gameType == this.gameType
                            select m.team1).Concat(from m in DataStorage.getAllMatches(false)
                            where m.gameType == this.gameType
                            select m.team2).GroupBy(teamName=> teamName, teamName=> teamName, (teamName, a)=> new {
                                TeamName = teamName, 
                                Appearances = a,
                            }).OrderByDescending(a=> a.Appearances.Count()).Select(a=> a.TeamName).ToList();
                if (query.Count() > 5) {
                    foreach (var t in (from t in query.Take(5)
                                orderby t
                                select t).ToList()) {
                        this.lstTeams.Items.Add(t);
                    }
                    foreach (var t in (from t in query.Skip(5)
                                orderby t
                                select t).ToList()) {
                        this.lstTeams.Items.Add(t);
                    }
                } else {
                    foreach (var t in (from t in query
                                orderby t
                                select t).ToList()) {
                        this.lstTeams.Items.Add(t);
                    }
                }
                
                if (this.allTeam) {
                    this.lstPlayers.Visibility = Visibility.Hidden;
                    Grid.SetRowSpan(this.lstTeams, 2);
                    this.playersAndTeams = new List<PlayerAndTeam>();
                    foreach (object teamBase in this.lstTeams.Items) {
                        this.playersAndTeams.Add(new PlayerAndTeam("", Conversions.ToString(teamBase)));
                    }
                } else {
                    this.lstPlayers.Visibility = Visibility.Visible;
                    Grid.SetRowSpan(this.lstTeams, 1);
                    List<PlayerAndTeam> plrAndTeams = new List<PlayerAndTeam>();
                    plrAndTeams = new List<PlayerAndTeam>();
                    this.playersAndTeams = new List<PlayerAndTeam>();
                    foreach (Match m in DataStorage.getAllMatches(false)) {
                        if (m.gameType == this.gameType) {
                            foreach (PlayerInTeam plt in m.playersTeam1) {
                                plrAndTeams.Add(new PlayerAndTeam(plt.playerName, m.team1));
                            }
                            foreach (PlayerInTeam plt in m.playersTeam2) {
                                plrAndTeams.Add(new PlayerAndTeam(plt.playerName, m.team2));
                            }
                        }
                    }
                    plrAndTeams = (from plrAndTeam in plrAndTeams
                                   orderby plrAndTeam.playerName
                                   orderby plrAndTeam.teamName
                                    select plrAndTeam).ToList();
                    string lastTeam = "";
                    PlayerAndTeam lastPlr = null;
                    foreach (PlayerAndTeam plrAndTeam in plrAndTeams) {
                        if (lastTeam != plrAndTeam.teamName) {
                            lastTeam = plrAndTeam.teamName;
                            this.playersAndTeams.Add(new PlayerAndTeam("", lastTeam));
                        }
                        if (!plrAndTeam.Equals(lastPlr)) {
                            this.playersAndTeams.Add(plrAndTeam);
                        }
                        lastPlr = plrAndTeam;
                    }
                }
                this.reloadMatchList();
            }
    
    public void reloadLstPlayers() {
        this.lstPlayers.Items.Clear();
        if ((this.lstTeams.SelectedItems.Count == 1)) {
            foreach (PlayerAndTeam a in this.playersAndTeams) {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(a.teamName, this.lstTeams.SelectedItem, false))) {
                     this.lstPlayers.Items.Add(a);
                }
            }
        }
        if ((this.lstPlayers.Items.Count == 1)) {
            this.lstPlayers.SelectedIndex = 0;
        }
        if ((this.lstPlayers.Items.Count > 2)) {
            this.lstPlayers.Items.Insert(1, new PlayerAndTeam("select all", Conversions.ToString(0)));
        }
        this.reloadMatchList();
        if ((this.lstPlayers.SelectedItems.Count > 0)) {
            this.showStatistics();
        }
    }
    
    private void reloadMatchList() {
        this.lstMatches.Items.Clear();
        foreach (Match m in DataStorage.getAllMatches(false).OrderByDescending(m1=> m1.localId)) {
            if (m.gameType == gameType) {
                bool pass = false;
                foreach (PlayerAndTeam plrAndTeam in this.lstPlayers.Items) {
                    if (plrAndTeam.playerName == "") {
                        if ((m.team1 == plrAndTeam.teamName) | (m.team2 == plrAndTeam.teamName)) {
                            pass = true;
                            break;
                        }
                    } else if (((m.team1 == plrAndTeam.teamName) & m.playersTeam1.Exists(plt2=> plt2.playerName == plrAndTeam.playerName) | ((m.team2 == plrAndTeam.teamName) & m.playersTeam2.Exists(plt2=> plt2.playerName == plrAndTeam.playerName)))) {
                        pass = true;
                        break;
                    }
                }
                if (pass) {
                    this.lstMatches.Items.Add(m.getDescription(false));
                }
            }
        }
        // Update player names for combo box
        string backupName = "";
        if ((this.cmbPlayerFilterName.SelectedIndex != -1)) {
            backupName = Conversions.ToString(this.cmbPlayerFilterName.SelectedItem);
        }
        this.cmbPlayerFilterName.Items.Clear();
        if ((this.lstPlayers.SelectedIndex != -1)) {
            foreach (string plr in PlayerList.getPlayersInTeam(((PlayerAndTeam)this.lstPlayers.SelectedItem).teamName).OrderBy(plr=> plr)) {
                this.cmbPlayerFilterName.Items.Add(plr);
            }
            if ((!Operators.ConditionalCompareObjectEqual(backupName, "", false) && this.cmbPlayerFilterName.Items.Contains(backupName))) {
                this.cmbPlayerFilterName.SelectedItem = backupName;
            }
        }
        this.lstMatches.SelectAll();
    }
    
    private bool isPlayerPresentAt(Match m, string playerName, MatchEventTimestamp t) {
        // First, check if the player played this match
        if (!m.playersTeam1.Exists(plt=> plt.playerName == playerName) & !m.playersTeam2.Exists(plt=> plt.playerName == playerName)) {
            return false;
        }
        // Load all events with In/Out. The list will be sorted by timestamp in this Match.
        List<MatchEvent> evList = (from ev in DataStorage.getAllEvents(false)
                                   where ((ev.matchId == m.id) & ev.anType == 12 & ((ev.player == playerName)))
                                    select ev).ToList();
        evList.Sort( (MatchEvent ev1, MatchEvent ev2) => {
if (ev1.timeInVideo.getTimeForSorting() < ev2.timeInVideo.getTimeForSorting()) {
                return -1;
            } else if (ev1.timeInVideo.getTimeForSorting() > ev2.timeInVideo.getTimeForSorting()) {
                return 1;
            } else {
                return 0;
            }
});
        if ((evList.Count == 0)) {
            return true;
        }
        bool result;
        if (evList[0].eType == "In") {
            result = false;
        } else {
            result = true;
        }
        foreach (MatchEvent ev in evList) {
            // Stop, if we reached the timestamp for which we want to check the state
            if ((ev.timeInVideo.getTimeForSorting() > t.getTimeForSorting())) {
                break;
            }
            // Remember the state after the event
            if (Operators.CompareString(ev.eType, "In", false) == 0) {
                result = true;
            }
            if (Operators.CompareString(ev.eType, "Out", false) == 0) {
                result = false;
            }
        }
        return result;
    }
    
    private bool isPlayersPosition(Match m, string playerName, MatchEventTimestamp t, string positionName) {
        // First, check if the player played this match
        if (!m.playersTeam1.Exists(plt=> plt.playerName == playerName) & !m.playersTeam2.Exists(plt=> plt.playerName == playerName)) {
            return false;
        }
        positionName = positionName.Substring(0, positionName.IndexOf(" "));
        // Load all positions of this player
        List<MatchEvent> evList = (from ev in DataStorage.getAllEvents(false)
                                   where ((ev.matchId == m.id) & ((ev.anType == 12) | ev.anType == 14) & ((ev.player == playerName)))
                                    select ev).ToList();
        evList.Sort( (MatchEvent ev1, MatchEvent ev2) => {
if (ev1.timeInVideo.getTimeForSorting() < ev2.timeInVideo.getTimeForSorting()) {
                return -1;
            } else if (ev1.timeInVideo.getTimeForSorting() > ev2.timeInVideo.getTimeForSorting()) {
                return 1;
            } else {
                return 0;
            }
});
        bool result = false;
        foreach (MatchEvent ev in evList) {
            // Stop, if we reached the timestamp for which we want to check the state
            if ((ev.timeInVideo.getTimeForSorting() > t.getTimeForSorting())) {
                break;
            }
            // Remember the state after the event
            if ((ev.eType == positionName)) {
                result = true;
            } else {
                result = false;
            }
        }
        return result;
    }
    
    private double getPlayerInMatchFraction(string playerName, Match m) {
        PlayerInTeam plt = m.playersTeam1.Find(plt1=> plt1.playerName == playerName);
        if ((plt == null)) {
            plt = m.playersTeam2.Find(plt1=> plt1.playerName == playerName);
        }
        if ((plt == null)) {
            return 0;
        }
        return (double)plt.timePlayed / m.realDuration;
    }
    
    public void onTimeButtonClick(object sender, RoutedEventArgs e) {
        Match m = (Match)((Button)sender).Tag;
        TimeInputWnd tiw = new TimeInputWnd();
        tiw.involveWindow1 = false;
        tiw.preparePosition();
        tiw.useMatch = m;
        tiw.resultTimeInMatchSeconds = m.timeLimitInSeconds;
        tiw.ShowDialog();
        m.timeLimitInSeconds = tiw.resultTimeInMatchSeconds;
        DataStorage.saveMatch(m);
        this.showStatistics();
    }
    
    private void lstPlayers_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        if (((this.lstPlayers.SelectedItems.Count == 1) && (Operators.CompareString(((PlayerAndTeam)this.lstPlayers.SelectedItem).playerName, "select all", false) == 0))) {
            this.lstPlayers.SelectAll();
        }
        if ((this.lstPlayers.SelectedItems.Count > 0)) {
            string backupName = "";
            if ((this.cmbPlayerFilterName.SelectedIndex != -1)) {
                backupName = Conversions.ToString(this.cmbPlayerFilterName.SelectedItem);
            }
            this.cmbPlayerFilterName.Items.Clear();
            if ((this.lstPlayers.SelectedIndex != -1)) {
                foreach (string plr in PlayerList.getPlayersInTeam(((PlayerAndTeam)this.lstPlayers.SelectedItem).teamName).OrderBy(plr=> plr)) {
                    this.cmbPlayerFilterName.Items.Add(plr);
                }
                if ((!Operators.ConditionalCompareObjectEqual(backupName, "", false) && this.cmbPlayerFilterName.Items.Contains(backupName))) {
                    this.cmbPlayerFilterName.SelectedItem = backupName;
                }
            }
            this.showStatistics();
        }
    }
    
    private void lstMatches_KeyUp(object sender, System.Windows.Input.KeyEventArgs e) {
        this.showStatistics();
    }
    
    private void lstMatches_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        this.showStatistics();
    }
    
    public void switchPage(int pageN) {
        List<string> savedTeamNames = new List<string>();
        List<PlayerAndTeam> savedPlrNames = new List<PlayerAndTeam>();
        List<string> savedMatches = new List<string>();
        savedTeamNames = this.lstTeams.SelectedItems.Cast<object>().Select(team=> Conversions.ToString(team)).ToList();
        savedPlrNames = this.lstPlayers.SelectedItems.Cast<object>().Select(player=> (PlayerAndTeam)player).ToList();
        savedMatches = this.lstMatches.SelectedItems.Cast<object>().Select(m=> Conversions.ToString(m)).ToList();
        this.pageClassN = pageN;
        if ((this.gameType == Match.GameTypeEnum.MensFootball) | (this.gameType == Match.GameTypeEnum.LadiesFootball)) {
            ((TabItem)this.tabSections.Items[8]).Header = "Zonal Kick-outs";
            ((TabItem)this.tabSections.Items[6]).Header = "Long Kick-outs";
        } else {
            ((TabItem)this.tabSections.Items[8]).Header = "Zonal Puck-outs";
            ((TabItem)this.tabSections.Items[6]).Header = "Long Puck-outs";
        }
        if (!Window1.license.countIfInStats) {
            this.pnlCountIf.Visibility = Visibility.Collapsed;
        }
        if (pageN == 1 | (pageN == 2 & ((this.gameType == Match.GameTypeEnum.Hurling) | (this.gameType == Match.GameTypeEnum.Camogie))) | pageN == 6 | pageN == 7) {
            this.btnTableMode.Visibility = Visibility.Visible;
            this.btnTableMode.Content = "Table mode";
        } else {
            this.btnTableMode.Visibility = Visibility.Hidden;
        }
        if ((pageN == 8)) {
            this.btnViewPitch.Visibility = Visibility.Visible;
        } else {
            this.btnViewPitch.Visibility = Visibility.Collapsed;
        }
        if ((pageN == 1)) {
            this.chkNewKO.Visibility = Visibility.Visible;
        } else {
            this.chkNewKO.Visibility = Visibility.Hidden;
        }
        if ((new object[] { 9, 10}.Contains(pageN))) {
            this.cmbCustom.Items.Clear();
            if ((pageN == 9)) {
                foreach (Match m in DataStorage.getAllMatches(false)) {
                    foreach (var custom in m.customPages1) {
                        if (!this.cmbCustom.Items.Contains(custom)) {
                            this.cmbCustom.Items.Add(custom);
                        }
                    }
                }
            } else {
                foreach (Match m in DataStorage.getAllMatches(false)) {
                    foreach (var custom in m.customPages2) {
                        if (!this.cmbCustom.Items.Contains(custom)) {
                            this.cmbCustom.Items.Add(custom);
                        }
                    }
                }
            }
            this.cmbCustom.Visibility = Visibility.Visible;
        } else if ((pageN == 1)) {
            this.cmbCustom.Visibility = Visibility.Visible;
            this.cmbCustom.Items.Clear();
            this.cmbCustom.Items.Add("Count all");
            this.cmbCustom.Items.Add("Only '-'");
            this.cmbCustom.Items.Add("Only '+'");
            this.cmbCustom.Items.Add("Only FB");
            this.cmbCustom.Items.Add("Only HB");
            this.cmbCustom.Items.Add("Only M");
            this.cmbCustom.Items.Add("Only FB- HB-");
            this.cmbCustom.Items.Add("Only FB+ HB+");
            this.cmbCustom.Items.Add("Only FB and HB");
            this.cmbCustom.Items.Add("All except M+");
            this.cmbCustom.SelectedIndex = 0;
        } else {
            this.cmbCustom.Visibility = Visibility.Hidden;
        }
        if ((pageN == 0)) {
            if (((this.gameType == Match.GameTypeEnum.MensFootball) | (this.gameType == Match.GameTypeEnum.LadiesFootball))) {
                this.pageClass = new SP_BreakAnalysis();
            } else {
                this.pageClass = new SP_BreakAnalysisHurling();
            }
        } else if ((pageN == 1)) {
            if (((this.gameType == Match.GameTypeEnum.MensFootball) | (this.gameType == Match.GameTypeEnum.LadiesFootball))) {
                this.pageClass = new SP_Kickouts();
            } else {
                this.pageClass = new SP_Puckouts();
            }
        } else if ((pageN == 2)) {
            if (((this.gameType == Match.GameTypeEnum.MensFootball) | (this.gameType == Match.GameTypeEnum.LadiesFootball))) {
                this.pageClass = new SP_Possessions();
            } else if (!DataStorage.getSettingBoolean("hurlingPosSimple", false)) {
                this.pageClass = new SP_PossessionsHurling();
            } else {
                this.pageClass = new SP_PossessionsHurlingSimple();
            }
        } else if ((pageN == 3)) {
            this.pageClass = new SP_LongKickouts();
        } else if ((pageN == 4)) {
            this.pageClass = new SP_ScoreConcession();
        } else if ((pageN == 5)) {
            this.pageClass = new SP_BreachInterceptions();
        } else if ((pageN == 6)) {
            this.pageClass = new SP_ZonalDefense();
        } else if ((pageN == 7)) {
            this.pageClass = new SP_PosToScore();
        } else if ((pageN == 8)) {
            this.pageClass = new SP_DeadBall();
        } else if ((pageN == 9)) {
            this.pageClass = new SP_CustomJustDisplay();
            this.pageClass.anType = (int)StatisticsPage.PageNames.Custom;
        } else if ((pageN == 10)) {
            this.pageClass = new SP_CustomJustDisplay();
            this.pageClass.anType = (int)StatisticsPage.PageNames.Custom2;
        } else if ((pageN == 11)) {
            this.pageClass = new SP_Goals();
        } else if ((pageN == 12)) {
            this.pageClass = new SP_Scores();
        } else if ((pageN == 17)) {
            this.pageClass = new SP_AttackingStyle();
        } else if ((pageN == 16)) {
            this.pageClass = new SP_Transitions();
        }
        this.tableModeName = "";
        this.tableMode = 0;
        if(((this.gameType == Match.GameTypeEnum.Hurling) | (this.gameType == Match.GameTypeEnum.Camogie)) & this.pageClassN == 2) {
            this.tableModeName = "Table 1: Total Possession Attempts";
        }
        else if(this.pageClassN == 6 | this.pageClassN == 7) {
            this.tableModeName = "Table 1: Total Showing Kick-outs";
        }
        else if(this.pageClassN == 1) {
            this.tableModeName = "Table 1: Count all";
        }
            
        if ((pageN == 11)) {
            this.chkGPDetails.Visibility = Visibility.Visible;
        } else {
            this.chkGPDetails.Visibility = Visibility.Hidden;
        }
        this.grdLeft.Children.Clear();
        this.grdLeft.RowDefinitions.Clear();
        this.grdLeft.ColumnDefinitions.Clear();
        this.grdRight.Children.Clear();
        this.grdRight.RowDefinitions.Clear();
        this.grdRight.ColumnDefinitions.Clear();
        this.grdLeftHeader.Children.Clear();
        this.grdLeftHeader.RowDefinitions.Clear();
        this.grdLeftHeader.ColumnDefinitions.Clear();
        this.grdRightHeader.Children.Clear();
        this.grdRightHeader.RowDefinitions.Clear();
        this.grdRightHeader.ColumnDefinitions.Clear();
        reloadPlayerList();
        if ((savedTeamNames.Count > 0)) {
            this.lstTeams.SelectedItems.Clear();
            foreach (object team in this.lstTeams.Items) {
                if (savedTeamNames.Contains(Conversions.ToString(team))) {
                    this.lstTeams.SelectedItems.Add(team);
                }
            }
        }
        if ((savedPlrNames.Count > 0)) {
            this.lstPlayers.SelectedItems.Clear();
            foreach (object player in this.lstPlayers.Items) {
                if (savedPlrNames.Contains((PlayerAndTeam)player)) {
                    this.lstPlayers.SelectedItems.Add(player);
                }
            }
        }
        if ((savedMatches.Count > 0)) {
            this.lstMatches.SelectedItems.Clear();
            foreach (object m in this.lstMatches.Items) {
                if (savedMatches.Contains(Conversions.ToString(m))) {
                    this.lstMatches.SelectedItems.Add(m);
                }
            }
        }
        if ((this.lstTeams.SelectedItems.Count > 0 & this.lstMatches.SelectedItems.Count > 0)) {
            this.showStatistics();
        }
    }
    
    private void tabSections_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        this.switchPage(Conversions.ToInteger(NewLateBinding.LateGet(this.tabSections.SelectedItem, null, "Tag", new object[] {}, null, null, null)));
    }
    
    private void optFootball_Click(object sender, RoutedEventArgs e) {
        this.gameType = Match.GameTypeEnum.MensFootball;
        switchPage(this.pageClass.anType);
    }
    
    private void optHurling_Click(object sender, RoutedEventArgs e) {
        this.gameType = Match.GameTypeEnum.Hurling;
        switchPage(this.pageClass.anType);
    }
    
    private void btnTableMode_Click(object sender, RoutedEventArgs e) {
        int sel = this.tableMode;
        List<string> vals = new List<string>();
        {
            if (((this.gameType == Match.GameTypeEnum.Hurling) | (this.gameType == Match.GameTypeEnum.Camogie)) & pageClassN == 2){
            vals = Utils.makeList<string>("Table 1: Total Possession Attempts", "Table 2: Total Possession Summary", "Table 3: Total Possessions", "Table 4: Total Contested High Balls");
            vals[sel] = "+" + vals[sel];
            } else if(this.pageClassN == 6 | this.pageClassN == 7) {
            vals = Utils.makeList<string>("Table 1: Total Showing Kick-outs", "Table 2: Total From Open Play");
            vals[sel] = "+" + vals[sel];
            } else if(this.pageClassN == 1) {
            if(this.pageClass.settings.newKO){
            vals = Utils.makeList<string>("0 (Count all)", ">0 (Show all)", ">---", ">01 (After 1st possession of team that won the ball)", ">02 (After 1st possession each - if there was a turnover)", ">03 (Up to 2nd possession of team that won the ball)", ">04 (Up to 2nd possession each - if there was a turnover)", ">05 (Up tp 3rd possession of team that won the ball)", ">06 (Up to 3rd possession each - if there was a turnover)", ">07 (Up to 4th possession of team that won the ball)", ">08 (Up to 4th possession each - if there was a turnover)", ">---", ">09 (Only 1st possession when kicking team won)", ">10 (Up to 2nd possession)", ">11 (Up to 3rd possession)", ">12 (Up to 4th possession)", ">---", ">13 (After first turnover Possession)", "1 (Don't count Dead ball)", ">100 (Show all)", ">---", ">101 (After 1st possession of team that won the ball)", ">102 (After 1st possession each - if there was a turnover)", ">103 (Up to 2nd possession of team that won the ball)", ">104 (Up to 2nd possession each - if there was a turnover)", ">105 (Up tp 3rd possession of team that won the ball)", ">106 (Up to 3rd possession each - if there was a turnover)", ">107 (Up to 4th possession of team that won the ball)", ">108 (Up to 4th possession each - if there was a turnover)", ">---", ">109 (Only 1st possession when kicking team won)", ">110 (Up to 2nd possession)", ">111 (Up to 3rd possession)", ">112 (Up to 4th possession)", ">---", ">113 (After first turnover Possession)", "2 (Count only after Dead ball)", ">200 (Show all)", ">---", ">201 (After 1st possession of team that won the ball)", ">202 (After 1st possession each - if there was a turnover)", ">203 (Up to 2nd possession of team that won the ball)", ">204 (Up to 2nd possession each - if there was a turnover)", ">205 (Up tp 3rd possession of team that won the ball)", ">206 (Up to 3rd possession each - if there was a turnover)", ">207 (Up to 4th possession of team that won the ball)", ">208 (Up to 4th possession each - if there was a turnover)", ">---", ">209 (Only 1st possession when kicking team won)", ">210 (Up to 2nd possession)", ">211 (Up to 3rd possession)", ">212 (Up to 4th possession)", ">---", ">213 (After first turnover Possession)", "3 (Don't count Killer quarter)", ">300 (Show all)", ">---", ">301 (After 1st possession of team that won the ball)", ">302 (After 1st possession each - if there was a turnover)", ">303 (Up to 2nd possession of team that won the ball)", ">304 (Up to 2nd possession each - if there was a turnover)", ">305 (Up tp 3rd possession of team that won the ball)", ">306 (Up to 3rd possession each - if there was a turnover)", ">307 (Up to 4th possession of team that won the ball)", ">308 (Up to 4th possession each - if there was a turnover)", ">---", ">309 (Only 1st possession when kicking team won)", ">310 (Up to 2nd possession)", ">311 (Up to 3rd possession)", ">312 (Up to 4th possession)", ">---", ">313 (After first turnover Possession)", "4 (Count only after Killer quarter)", ">400 (Show all)", ">---", ">401 (After 1st possession of team that won the ball)", ">402 (After 1st possession each - if there was a turnover)", ">403 (Up to 2nd possession of team that won the ball)", ">404 (Up to 2nd possession each - if there was a turnover)", ">405 (Up tp 3rd possession of team that won the ball)", ">406 (Up to 3rd possession each - if there was a turnover)", ">407 (Up to 4th possession of team that won the ball)", ">408 (Up to 4th possession each - if there was a turnover)", ">---", ">409 (After 1st Possession of the team that won the K-O)", ">410 (Up to 2nd possession)", ">411 (Up to 3rd possession)", ">412 (Up to 4th possession)", ">---", ">413 (After first turnover Possession)", "5 (Only Won/Lost Break)", ">500 (Show all)", ">---", ">501 (After 1st possession of team that won the ball)", ">502 (After 1st possession each - if there was a turnover)", ">503 (Up to 2nd possession of team that won the ball)", ">504 (Up to 2nd possession each - if there was a turnover)", ">505 (Up tp 3rd possession of team that won the ball)", ">506 (Up to 3rd possession each - if there was a turnover)", ">507 (Up to 4th possession of team that won the ball)", ">508 (Up to 4th possession each - if there was a turnover)", ">---", ">509 (Only 1st possession when kicking team won)", ">510 (Up to 2nd possession)", ">511 (Up to 3rd possession)", ">512 (Up to 4th possession)", ">---", ">513 (After first turnover Possession)", "6 (Only Won/Lost Clean)", ">600 (Show all)", ">---", ">601 (After 1st possession of team that won the ball)", ">602 (After 1st possession each - if there was a turnover)", ">603 (Up to 2nd possession of team that won the ball)", ">604 (Up to 2nd possession each - if there was a turnover)", ">605 (Up tp 3rd possession of team that won the ball)", ">606 (Up to 3rd possession each - if there was a turnover)", ">607 (Up to 4th possession of team that won the ball)", ">608 (Up to 4th possession each - if there was a turnover)", ">---", ">609 (Only 1st possession when kicking team won)", ">610 (Up to 2nd possession)", ">611 (Up to 3rd possession)", ">612 (Up to 4th possession)", ">---", ">613 (After first turnover Possession)", "7 (Won/Lost Clean excluding Sidelines)", ">700 (Show all)", ">---", ">701 (After 1st possession of team that won the ball)", ">702 (After 1st possession each - if there was a turnover)", ">703 (Up to 2nd possession of team that won the ball)", ">704 (Up to 2nd possession each - if there was a turnover)", ">705 (Up tp 3rd possession of team that won the ball)", ">706 (Up to 3rd possession each - if there was a turnover)", ">707 (Up to 4th possession of team that won the ball)", ">708 (Up to 4th possession each - if there was a turnover)", ">---", ">709 (Only 1st possession when kicking team won)", ">710 (Up to 2nd possession)", ">711 (Up to 3rd possession)", ">712 (Up to 4th possession)", ">---", ">713 (After first turnover Possession)", "8 (Won/Lost Clean excluding Sidelines and Frees)", ">800 (Show all)", ">---", ">801 (After 1st possession of team that won the ball)", ">802 (After 1st possession each - if there was a turnover)", ">803 (Up to 2nd possession of team that won the ball)", ">804 (Up to 2nd possession each - if there was a turnover)", ">805 (Up tp 3rd possession of team that won the ball)", ">806 (Up to 3rd possession each - if there was a turnover)", ">807 (Up to 4th possession of team that won the ball)", ">808 (Up to 4th possession each - if there was a turnover)", ">---", ">809 (Only 1st possession when kicking team won)", ">810 (Up to 2nd possession)", ">811 (Up to 3rd possession)", ">812 (Up to 4th possession)", ">---", ">813 (After first turnover Possession)");
            } else {
            vals = Utils.makeList<string>("0 (Count all)", ">0 (Show all)", ">8 (After 1st own Possession)", ">16 (After 1st opponent's Possession)", ">24 (Up to 2nd own Possession)", ">32 (Up to 2nd opponent's Possession)", ">40 (Up tp 3rd own Possession)", ">48 (Up to 3rd opponent's Possession)", ">56 (Up to 4th own Possession)", ">64 (Up to 4th opponent's Possession)", "1 (Don't count Dead ball)", ">1 (Show all)", ">9 (After 1st own Possession)", ">17 (After 1st opponent's Possession)", ">25 (Up to 2nd own Possession)", ">33 (Up to 2nd opponent's Possession)", ">41 (Up tp 3rd own Possession)", ">49 (Up to 3rd opponent's Possession)", ">57 (Up to 4th own Possession)", ">65 (Up to 4th opponent's Possession)", "2 (Count only after Dead ball)", ">2 (Show all)", ">10 (After 1st own Possession)", ">18 (After 1st opponent's Possession)", ">26 (Up to 2nd own Possession)", ">34 (Up to 2nd opponent's Possession)", ">42 (Up tp 3rd own Possession)", ">50 (Up to 3rd opponent's Possession)", ">58 (Up to 4th own Possession)", ">66 (Up to 4th opponent's Possession)", "3 (Don't count Killer quarter)", ">3 (Show all)", ">11 (After 1st own Possession)", ">19 (After 1st opponent's Possession)", ">27 (Up to 2nd own Possession)", ">35 (Up to 2nd opponent's Possession)", ">43 (Up tp 3rd own Possession)", ">51 (Up to 3rd opponent's Possession)", ">59 (Up to 4th own Possession)", ">67 (Up to 4th opponent's Possession)", "4 (Count only after Killer quarter)", ">4 (Show all)", ">12 (After 1st own Possession)", ">20 (After 1st opponent's Possession)", ">28 (Up to 2nd own Possession)", ">36 (Up to 2nd opponent's Possession)", ">44 (Up tp 3rd own Possession)", ">52 (Up to 3rd opponent's Possession)", ">60 (Up to 4th own Possession)", ">68 (Up to 4th opponent's Possession)", "5 (Don't count Dead ball and Killer quarter)", ">5 (Show all)", ">13 (After 1st own Possession)", ">21 (After 1st opponent's Possession)", ">29 (Up to 2nd own Possession)", ">37 (Up to 2nd opponent's Possession)", ">45 (Up tp 3rd own Possession)", ">53 (Up to 3rd opponent's Possession)", ">61 (Up to 4th own Possession)", ">69 (Up to 4th opponent's Possession)", "6 (Only Won/Lost Break)", ">6 (Show all)", ">14 (After 1st own Possession)", ">22 (After 1st opponent's Possession)", ">30 (Up to 2nd own Possession)", ">38 (Up to 2nd opponent's Possession)", ">46 (Up tp 3rd own Possession)", ">54 (Up to 3rd opponent's Possession)", ">62 (Up to 4th own Possession)", ">70 (Up to 4th opponent's Possession)", "7 (Only Won/Lost Clean)", ">7 (Show all)", ">15 (After 1st own Possession)", ">23 (After 1st opponent's Possession)", ">31 (Up to 2nd own Possession)", ">39 (Up to 2nd opponent's Possession)", ">47 (Up tp 3rd own Possession)", ">55 (Up to 3rd opponent's Possession)", ">63 (Up to 4th own Possession)", ">71 (Up to 4th opponent's Possession)");
            }
            }
        }
        Utils.makePopupMenu((p, str)=> {
tableModeChange(Conversions.ToString(p), str); }, "", vals);
    }
    
    private void tableModeChange(string param1, string param2) {
        this.tableModeName = param2;
        if (((this.gameType == Match.GameTypeEnum.Hurling) | (this.gameType == Match.GameTypeEnum.Camogie)) & pageClassN == 2) {
            if (param2.StartsWith("Table 1")) {
                this.tableMode = 0;
            }
            if (param2.StartsWith("Table 2")) {
                this.tableMode = 1;
            }
            if (param2.StartsWith("Table 3")) {
                this.tableMode = 2;
            }
            if (param2.StartsWith("Table 4")) {
                this.tableMode = 3;
            }
            this.showStatistics();
        } else if ((this.pageClassN == 6 | this.pageClassN == 7)) {
            if (param2.StartsWith("Table 1")) {
                this.tableMode = 0;
            }
            if (param2.StartsWith("Table 2")) {
                this.tableMode = 1;
            }
            this.showStatistics();
        } else if ((this.pageClassN == 1)) {
            this.tableMode = Conversions.ToInteger(param2);
            this.showStatistics();
        }
    }
    
    private void cmbCustom_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        if ((this.lstPlayers.SelectedItems.Count > 0)) {
            this.showStatistics();
        }
    }
    
    private void chkPlayerFilter_Click(object sender, RoutedEventArgs e) {
        if (this.chkPlayerFilter.IsChecked.GetValueOrDefault()) {
            this.pnlCountIfDetails.Visibility = Visibility.Visible;
            this.playerFilterName = Convert.ToString(this.cmbPlayerFilterName.SelectedItem);
            this.playerFilterOption = Convert.ToString(this.cmbPlayerFilterOption.SelectedItem);
            this.showStatistics();
        } else {
            this.pnlCountIfDetails.Visibility = Visibility.Collapsed;
            this.playerFilterName = "";
            this.playerFilterOption = "";
            this.showStatistics();
        }
    }
    
    private void cmbPlayerFilterName_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        this.playerFilterName = Convert.ToString(this.cmbPlayerFilterName.SelectedItem);
        this.playerFilterOption = Convert.ToString(this.cmbPlayerFilterOption.SelectedItem);
        this.showStatistics();
    }
    
    private void cmbPlayerFilterOption_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        this.playerFilterName = Convert.ToString(this.cmbPlayerFilterName.SelectedItem);
        this.playerFilterOption = Convert.ToString(this.cmbPlayerFilterOption.SelectedItem);
        this.showStatistics();
    }
    
    public void exportToPDF() {
        Document doc = new Document();
        MigraDocCore.DocumentObjectModel.Section sec = doc.AddSection();
        Window1.exportGridToPDF(this.grdRightHeader, Window1.newPDFTable(sec), 0, 0, false);
        Window1.exportGridToPDF(this.grdRight, Window1.newPDFTable(sec), 0, 0, false);
        Window1.finalizeAndSavePDF(doc, this.pageClass.pageName);
    }
    
    private void btnExportToPDF_Click(object sender, RoutedEventArgs e) {
        this.exportToPDF();
    }
    
    private void chkHideDetails_Click(object sender, RoutedEventArgs e) {
        if ((this.lstPlayers.SelectedItems.Count > 0)) {
            this.showStatistics();
        }
    }
    
    private void lstTeams_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        this.reloadLstPlayers();
    }
    
    private void chkNewKO_Click(object sender, RoutedEventArgs e) {
        if ((this.lstPlayers.SelectedItems.Count > 0)) {
            this.showStatistics();
        }
    }
    
    private void btnReports_Click(object sender, RoutedEventArgs e) {
        Utils.makePopupMenu((p, str)=> {
statsShowReportHandler(Conversions.ToString(p), str); }, "", Utils.makeList<string>("Overview", "Phases of Possessions report", "Phases of Possessions - ratios", "Expected Score", "Turnovers/Breaches report"));
    }
    
    
    private void statsShowReportHandler(string param1, string param2) {
        if((param2 == "Overview")) {
            statsShowOverview();
        }
        else if((param2 == "Phases of Possessions report")) {
            statsShowPosDetails(false);
        }
        else if((param2 == "Phases of Possessions - ratios")) {
            statsShowPosDetails(true);
        }
        else if((param2 == "Expected Score")) {
            ExpScoreChart wnd = new ExpScoreChart();
            wnd.matches = new List < Match>();
            foreach (object match in this.lstMatches.SelectedItems) {
                string matchDescription = Conversions.ToString(match);
                int localId = int.Parse(matchDescription.Substring(0, matchDescription.IndexOf(" ")));
                wnd.matches.Add(DataStorage.getMatchByLocalId(localId));
            }
            wnd.match = Window1.curMatch;
            wnd.showChart();
            wnd.Show();
        }
        else if((param2 == "Turnovers/Breaches report")) {
            statsShowTurnoverReport();
        }

    }
    
    private void statsShowOverview() {
        if ((this.lstMatches.SelectedItems.Count == 0)) {
            Interaction.MsgBox("Please select matches");
            return;
        }
        AllEvents wnd = new AllEvents();
        wnd.matchIds = new List < int>();
        foreach (object match in this.lstMatches.SelectedItems) {
            string matchDescription = Conversions.ToString(match);
            int localId = int.Parse(matchDescription.Substring(0, matchDescription.IndexOf(" ")));
            wnd.matchIds.Add(DataStorage.getMatchByLocalId(localId).id);
        }
        if ((this.lstPlayers.SelectedItems.Count == 1)) {
            wnd.filterPlayer = Strings.Trim(((PlayerAndTeam) this.lstPlayers.SelectedValue).playerName);
        }
        wnd.showEvents();
        wnd.Show();
    }
    
    private void statsShowPosDetails(bool modeShort) {
        if ((this.lstPlayers.SelectedItems.Count == 0)) {
            Interaction.MsgBox("Please select players");
            return;
        }
        if ((this.lstMatches.SelectedItems.Count == 0)) {
            Interaction.MsgBox("Please select matches");
            return;
        }
        List<int> matchIdList = new List<int>();
        foreach (object match in this.lstMatches.SelectedItems) {
            string matchDescription = Conversions.ToString(match);
            int localId = int.Parse(matchDescription.Substring(0, matchDescription.IndexOf(" ")));
            matchIdList.Add(DataStorage.getMatchByLocalId(localId).id);
        }
        List<string> playerList = new List<string>();
        foreach (object plr in this.lstPlayers.SelectedItems) {
            string name = Strings.Trim(((PlayerAndTeam) plr).playerName);
            if ((Operators.CompareString(name, "", false) != 0)) {
                playerList.Add(name);
            } else {
                foreach (object plr1 in this.lstPlayers.Items) {
                    name = Strings.Trim(((PlayerAndTeam) plr1).playerName);
                    if ((Operators.CompareString(name, "", false) != 0)) {
                        playerList.Add(name);
                    }
                }
                break;
            }
        }
        while (playerList.Contains("select all")) {
            playerList.Remove("select all");
        }
        PosPhaseReport wnd = new PosPhaseReport();
        wnd.inStatsMode = true;
        wnd.matchIdList = matchIdList;
        wnd.playerList = playerList;
        wnd.modeShort = modeShort;
        wnd.showEvents();
        wnd.Show();
    }
    private void statsShowTurnoverReport() {
        if ((this.lstPlayers.SelectedItems.Count == 0)) {
            Interaction.MsgBox("Please select players");
            return;
        }
        if ((this.lstMatches.SelectedItems.Count == 0)) {
            Interaction.MsgBox("Please select matches");
            return;
        }
        List<int> matchIdList = new List<int>();
        foreach (object match in this.lstMatches.SelectedItems) {
            string matchDescription = Conversions.ToString(match);
            int localId = int.Parse(matchDescription.Substring(0, matchDescription.IndexOf(" ")));
            matchIdList.Add(DataStorage.getMatchByLocalId(localId).id);
        }
        List<string> playerList = new List<string>();
        foreach (object plr in this.lstPlayers.SelectedItems) {
            string name = Strings.Trim(((PlayerAndTeam) plr).playerName);
            if ((Operators.CompareString(name, "", false) != 0)) {
                playerList.Add(name);
            } else {
                foreach (object plr1 in this.lstPlayers.Items) {
                    name = Strings.Trim(((PlayerAndTeam) plr1).playerName);
                    if ((Operators.CompareString(name, "", false) != 0)) {
                        playerList.Add(name);
                    }
                }
                break;
            }
        }
        while (playerList.Contains("select all")) {
            playerList.Remove("select all");
        }
        if ((playerList.Count == 0)) {
            Interaction.MsgBox("Please select players");
            return;
        }
        TurnoverReport wnd = new TurnoverReport();
        wnd.m = DataStorage.getMatch(matchIdList[0]);
        wnd.matchIds = matchIdList;
        wnd.playerList = playerList;
        wnd.showReport("Possessions");
        wnd.Show();
    }
    
    private void chkGPDetails_Click(object sender, RoutedEventArgs e) {
        if ((this.lstPlayers.SelectedItems.Count > 0)) {
            this.showStatistics();
        }
    }
    
    private void btnViewPitch_Click(object sender, RoutedEventArgs e) {
        List<int> matchIdList = new List<int>();
        foreach (object match in this.lstMatches.SelectedItems) {
            string matchDescription = Conversions.ToString(match);
            int localId = int.Parse(matchDescription.Substring(0, matchDescription.IndexOf(" ")));
            matchIdList.Add(DataStorage.getMatchByLocalId(localId).id);
        }
        PitchWnd wnd;
        wnd = StatisticsView.getPitchWnd();
        wnd.awaitingInput = false;
        wnd.currentAnType = this.pageClass.anType;
        wnd.matchIdList = matchIdList;
        wnd.pitchReadOnly = true;
        List<string> playerList = new List<string>();
        foreach (object plr in this.lstPlayers.SelectedItems) {
            string name = Strings.Trim(((PlayerAndTeam) plr).playerName);
            if ((Operators.CompareString(name, "", false) != 0)) {
                playerList.Add(name);
            } else {
                foreach (object plr1 in this.lstPlayers.Items) {
                    name = Strings.Trim(((PlayerAndTeam) plr1).playerName);
                    if ((Operators.CompareString(name, "", false) != 0)) {
                        playerList.Add(name);
                    }
                }
                break;
            }
        }
        while (playerList.Contains("select all")) {
            playerList.Remove("select all");
        }
        if ((playerList.Count == 0)) {
            playerList.Add("");
        }
        wnd.playerNameSaved = playerList[0];
        wnd.playerListToShow = playerList;
        wnd.Show();
        wnd.Activate();
        wnd.prepareToDrawEvents();
        }
}
}
