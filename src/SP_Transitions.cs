using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    /// <summary>
    /// shows the marks PitchWnd2 appends to the last event of a kick-out phase; records nothing itself
    /// </summary>
    class SP_Transitions : StatisticsPage
    {
        // "mark|column header" (slow = no mark, not counted)
        protected string[] markers = { " kq|Quick|Quick transition", " mt|Mod.|Moderate transition" };

        public SP_Transitions()
        {
            pageName = "Transitions";
            anType = (int)PageNames.Transitions;
        }

        // " kq" on a restart ("W ..."/"L ...") is the kick-out's Killer quarter mark, not a transition
        private static bool isMarked(MatchEvent e, string mark)
        {
            return e.eType.Contains(mark) && !(mark == " kq" && MatchEvent.groupers.Contains(e.input));
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return Utils.makeList(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, match.team1),
                new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, match.team2));
        }

        /// <summary>
        /// the team's marked kick-out events
        /// </summary>
        public override List<MatchEvent> filterByObject(LeftPanelObject obj, List<MatchEvent> events)
        {
            return events.Where(e => e.anType == (int)PageNames.Kickouts && e.team == obj.objectId && markers.Any(m => isMarked(e, m.Substring(0, m.IndexOf("|"))))).ToList();
        }

        public override List<string> getRightPanelHeader()
        {
            List<string> header = new List<string>();
            foreach (string marker in markers)
            {
                header.Add(marker.Substring(marker.IndexOf("|") + 1));
                header.Add("Sc.|Score (G-P) of these phases");
            }
            return header;
        }

        public override List<int> getRightPanelColWidths()
        {
            return markers.SelectMany(m => Utils.makeList(45, 45)).ToList();
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            List<string> row = new List<string>();
            foreach (string marker in markers)
            {
                string mark = marker.Substring(0, marker.IndexOf("|"));
                List<MatchEvent> marked = events.Where(e => isMarked(e, mark)).ToList();
                row.Add(Strings.Format(StatisticsView.countEventsByType(marked, mark, StatisticsView.TypePatternMatch.Middle) * multiplier, "0.#"));
                row.Add(Strings.Format(StatisticsView.countEventsByType(marked, " G", StatisticsView.TypePatternMatch.Middle) * multiplier, "0.#") + "-" +
                    Strings.Format(StatisticsView.countEventsByType(marked, " P", StatisticsView.TypePatternMatch.Middle) * multiplier, "0.#"));
            }
            return row;
        }
    }
}
