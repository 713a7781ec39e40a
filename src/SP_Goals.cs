using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public class SP_Goals : StatisticsPage
    {
        public SP_Goals()
        {
            pageName = "Goals";
            anType = (int)PageNames.Goals;
            vs.hasTeamIdx = true;
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("G|Goal", "P|Point", "W|Wide", "SA|Short Attempt", "SF-G|Scoreable Free - Goal^40", "SF-P|Scoreable Free - Point^40",
                "A-G|Assist - Goal^40", "A-P|Assist - Point^40");
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("Score|Total scores", "Play|Scored from play", "SF|Fouled for scoreable free", "W|Wide", "SA|Short Attempt", "A|Assists");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(50, 50, 50, 35, 35, 50);
        }

        /// <summary>
        /// G and P are all the player's scores, those from scoreable frees he was fouled for (SF-G, SF-P) included (PlayerReport reads these keys)
        /// </summary>
        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, Utils.makeList("G|G", "SF-G|G", "P|P", "SF-P|P", "W|W", "SA|SA",
                "SF-G|SF-G", "SF-P|SF-P", "A-G|A-G", "A-P|A-P"), multiplier);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> data = getRightPanelRowData(events, multiplier);
            return Utils.makeList(scoreString(data["G"], data["P"]) + "^14593663",
                scoreString(data["G"] - data["SF-G"], data["P"] - data["SF-P"]),
                scoreString(data["SF-G"], data["SF-P"]),
                Strings.Format(data["W"], "0.#"),
                Strings.Format(data["SA"], "0.#"),
                scoreString(data["A-G"], data["A-P"]));
        }

        private static string scoreString(double goals, double points)
        {
            return Strings.Format(goals, "0.#") + "-" + Strings.Format(points, "0.#");
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return getPlayersAndTotal(match, vs.teamIdx);
        }

        /// <summary>
        /// players of the team (a small gap after the first 15) and the team's total; also the objects of SP_Scores, SP_ScoreConcession and SP_LongKickouts
        /// </summary>
        public static List<LeftPanelObject> getPlayersAndTotal(Match match, int teamIdx)
        {
            List<LeftPanelObject> tab = match.getPlayersInTeam(teamIdx).Select(pl => new LeftPanelObject(pl)).ToList();
            if (tab.Count > 15)
                tab.Insert(15, new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.LabelSmall, ""));
            tab.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, teamIdx == 0 ? match.team1 : match.team2, "Total"));
            return tab;
        }

        private static List<MatchEvent> getTeamEvents(Match m, int teamIdx, int timeForSorting, int anType)
        {
            string team = teamIdx == 0 ? m.team1 : m.team2;
            return DataStorage.getAllEvents(false).Where(e => e.matchId == m.id && e.anType == anType && e.team == team && e.timeInVideo.getTimeForSorting() <= timeForSorting).ToList();
        }

        /// <summary>
        /// "goals-points" of the team up to the time (getTimeForSorting), from the events of this page (the video window's running score)
        /// </summary>
        public static string getScoreForTime(Match m, int teamIdx, int timeForSorting)
        {
            List<MatchEvent> events = getTeamEvents(m, teamIdx, timeForSorting, (int)PageNames.Goals);
            return events.Count(e => e.eType == "G" || e.eType == "SF-G") + "-" + events.Count(e => e.eType == "P" || e.eType == "SF-P");
        }

        /// <summary>
        /// {goals, points} of the team up to the time, from the Possessions events (anType 2): "... G" is a goal, "... P" a point
        /// (hurling "Sc P", "Sc F P" too), "... 2P" two points, and an old "PP SF" a scored free, as PosPhaseReport reads them
        /// </summary>
        public static List<int> getScoreForTimePos(Match m, int teamIdx, int timeForSorting)
        {
            List<MatchEvent> events = getTeamEvents(m, teamIdx, timeForSorting, (int)PageNames.Possession);
            return new List<int> { events.Count(e => e.eType.EndsWith(" G")),
                events.Count(e => e.eType.EndsWith(" P") || e.eType == "PP SF") + 2 * events.Count(e => e.eType.EndsWith(" 2P")) };
        }
    }
}
