using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Tackles : StatisticsPage
    {
        public SP_Tackles()
        {
            pageName = "Tackles";
            anType = (int)PageNames.Tackles;
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("T|Tackle");
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("T|Tackles");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(50);
        }

        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, Utils.makeList("T|T"), multiplier);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            return Utils.makeList(Strings.Format(getRightPanelRowData(events, multiplier)["T"], "0.#"));
        }

        /// <summary>
        /// one row per team, team 1 first: the pitch window's tackle counters record on [0] and [1]
        /// </summary>
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return new List<LeftPanelObject> { new LeftPanelObject("1 - Tackles", match.team1), new LeftPanelObject("2 - Tackles", match.team2) };
        }
    }
}
