using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    /// <summary>
    /// Shows the scores recorded on the Possessions page (anType 2) per player; records no events of its own
    /// </summary>
    class SP_Scores : StatisticsPage
    {
        public SP_Scores()
        {
            pageName = "Scores";
            anType = (int)PageNames.Scores;
            vs.hasTeamIdx = true;
        }

        public override List<MatchEvent> filterByObject(LeftPanelObject obj, List<MatchEvent> events)
        {
            return new SP_Possessions().filterByObject(obj, events);
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("G|Goals", "P|Points");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(35, 35);
        }

        /// <summary>
        /// the scoring codes as SP_Goals.getScoreForTimePos counts them; " 2P" is listed twice as it counts two points
        /// </summary>
        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, Utils.makeList("% G|G", "% P|P", "PP SF|P", "% 2P|P", "% 2P|P"), multiplier);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> data = getRightPanelRowData(events, multiplier);
            return Utils.makeList(Strings.Format(data["G"], "0.#"), Strings.Format(data["P"], "0.#"));
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return SP_Goals.getPlayersAndTotal(match, vs.teamIdx);
        }
    }
}
