using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    // Every event of the matches in matchIds (of filterPlayer only, when given), in match and time order.
    public partial class AllEvents : Window
    {
        public List<int> matchIds;
        public string filterPlayer;
        public AllEvents()
        {
            InitializeComponent();
        }

        public void showEvents()
        {
            List<MatchEvent> events = DataStorage.getAllEvents(false)
                .Where(ev => matchIds.Contains(ev.matchId) && (string.IsNullOrEmpty(filterPlayer) || ev.player == filterPlayer)).ToList();
            events.Sort((ev1, ev2) => Conversions.ToInteger(MatchEvent.compare(ev1, ev2)));

            grdEvents.Children.Clear();
            grdEvents.RowDefinitions.Clear();
            grdEvents.ColumnDefinitions.Clear();
            Utils.addColumnsToGrid(ref grdEvents, 60, 170, 150, 200, 450);
            Utils.rowOfLabelsInGrid(grdEvents, 0, "Time", "Page", "Team", "Player", "Description");
            int lastMatchId = -1;
            foreach (MatchEvent ev in events)
            {
                Match m = DataStorage.getMatch(ev.matchId);
                if (ev.matchId != lastMatchId)
                {
                    lastMatchId = ev.matchId;
                    Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, m.getDescription(true) + "{5");
                    Utils.makeRowBold(grdEvents, grdEvents.RowDefinitions.Count - 1);
                }
                // anType 11 has no statistics page, so no full description
                string description = ev.getDescription(false, ev.anType != 11);
                Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, ev.timeInVideo.getTimeMinutesString(m), ev.getAnTypeString(), ev.team, ev.player, description);
            }
        }
    }
}
