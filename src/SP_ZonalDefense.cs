using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_ZonalDefense : StatisticsPage
    {
        public SP_ZonalDefense()
        {
            pageName = "Zonal Defense";
            anType = (int)PageNames.ZonalDefense;
            vs.hasTeamIdx = true;
            vs.hasTableMode = true;
            hasViewPitch = true;
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("G|Goal", "P|Point", "NS|No Score", "MF|Missed Free");
        }

        public override List<string> getTableModeList()
        {
            return Utils.makeList("0 (Total Showing Kick-outs)", "1 (Total From Open Play)");
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("T|Total", "G|Goal", "P|Point", "NS|No Score", "MF|Missed Free", "Sc %|Scores (G+P) of Total");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(40, 40, 40, 40, 40, 50);
        }

        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, Utils.makeList("%|T", "G|G", "P|P", "NS|NS", "MF|MF"), multiplier);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> data = getRightPanelRowData(events, multiplier);
            return Utils.makeList(Strings.Format(data["T"], "0.#"), Strings.Format(data["G"], "0.#"), Strings.Format(data["P"], "0.#"),
                Strings.Format(data["NS"], "0.#"), Strings.Format(data["MF"], "0.#"), Utils.makeRatioString(data["G"] + data["P"], data["T"], 0));
        }

        /// <summary>
        /// the attacks met by the selected team's defense, by where they came from, and its total
        /// </summary>
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            string team;
            if (vs.teamIdx == 0)
                team = match.team1;
            else
                team = match.team2;
            return Utils.makeList(new LeftPanelObject(team + " - Kick-out", "Kick-out"), new LeftPanelObject(team + " - Open play", "Open play"),
                new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, team, "Total"));
        }

        /// <summary>
        /// Table mode 1 (Total From Open Play) leaves out the attacks that came from kick-outs
        /// </summary>
        public override List<MatchEvent> filterByObject(LeftPanelObject obj, List<MatchEvent> events)
        {
            return base.filterByObject(obj, events).Where(e => vs.tableMode != 1 || !e.player.EndsWith(" - Kick-out")).ToList();
        }
    }
}
