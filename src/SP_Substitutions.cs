using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Substitutions : StatisticsPage
    {
        /// <summary>
        /// positions a player can be given; "Count if" of the statistics window compares the code with the player's latest event here
        /// </summary>
        private static readonly string[] positions = { "GK|Goal Keeper", "FB|Full back", "WB|Wing back", "CB|Corner back", "CHB|Centre half back",
            "L|Libero", "M|Midfield", "WF|Wing forward", "CF|Centre forward", "CoF|Corner forward", "FF|Full forward", "3MF|Third midfielder / free role" };

        public SP_Substitutions()
        {
            pageName = "Substitutions";
            anType = (int)PageNames.Substitutions;
            vs.hasTeamIdx = true;
        }

        public override string getEventUnabbreviated(string eType, string eSubType)
        {
            return Utils.getFullNameFromAbbreviation(eType, getLeftPanelButtonNames().Concat(positions).ToList(), 0, eType + " " + eSubType);
        }

        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            if (eType == "...")
                Utils.makePopupMenu((pl, tp) => base.startMatchEvent((LeftPanelObject)pl, tp), obj, positions);
            else
                base.startMatchEvent(obj, eType);
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("In|Substituted in", "Out|Substituted out", "...");
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("In|Substituted in", "Out|Substituted out");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(40, 40);
        }

        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, Utils.makeList("In|In", "Out|Out"), multiplier);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> data = getRightPanelRowData(events, multiplier);
            return Utils.makeList(Strings.Format(data["In"], "0.#"), Strings.Format(data["Out"], "0.#"));
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> objs = match.getPlayersInTeam(vs.teamIdx).Select(pl => new LeftPanelObject(pl)).ToList();
            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, vs.teamIdx == 0 ? match.team1 : match.team2, "Total"));
            return objs;
        }
    }
}
