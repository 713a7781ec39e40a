using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_DeadBall : StatisticsPage
    {
        public SP_DeadBall()
        {
            pageName = "Dead Ball";
            anType = (int)PageNames.DeadBall;
            vs.hasTeamIdx = true;
            hasViewPitch = true;
        }

        // the codes PitchWnd draws; SH M is drawn as Wide is, so M = miss
        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("P|Point", "W|Wide", "G|Goal", "SH P|SH Point", "SH M|SH Miss", "SH G|SH Goal");
        }

        // subType holds the pitch position "x,y"
        public override string getEventUnabbreviated(string eType, string eSubType)
        {
            return Utils.getFullNameFromAbbreviation(eType, Utils.makeList("SH P|SH Point", "SH M|SH Miss", "SH G|SH Goal", "P|Point", "W|Wide", "G|Goal"), 0, eType);
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("T|Total", "P|Point", "G|Goal", "W|Wide", "SH P|SH Point", "SH G|SH Goal", "SH M|SH Miss", "%|Scored / total");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(35, 35, 35, 35, 35, 35, 35, 50);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> res = StatisticsView.countEventsByTypes(events, Utils.makeList("P|P", "G|G", "W|W", "SH P|SHP", "SH G|SHG", "SH M|SHM"), multiplier);
            double total = res.Values.Sum();
            double scored = res["P"] + res["G"] + res["SHP"] + res["SHG"];
            return Utils.makeList(Strings.Format(total, "0.##"), Strings.Format(res["P"], "0.##"), Strings.Format(res["G"], "0.##"), Strings.Format(res["W"], "0.##"), Strings.Format(res["SHP"], "0.##"), Strings.Format(res["SHG"], "0.##"), Strings.Format(res["SHM"], "0.##"), Utils.makeRatioString(scored, total, 0));
        }

        // per player: the four distances and the two totals PlayerReport asks for; then the team
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> objs = new List<LeftPanelObject>();
            foreach (string pl in match.getPlayersInTeam(vs.teamIdx))
            {
                objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Label, "", pl));
                objs.Add(new LeftPanelObject(pl + " - Close", "Close", "Close"));
                objs.Add(new LeftPanelObject(pl + " - Medium", "Medium", "Med"));
                objs.Add(new LeftPanelObject(pl + " - Long", "Long", "Long"));
                objs.Add(new LeftPanelObject(pl + " - Wide Angle", "Wide Angle", "Wide"));
                objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal, pl + " - Total -close", "Total -close", "Tot -cl"));
                objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal, pl + " - Total", "Total", "Total"));
            }
            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, vs.teamIdx == 0 ? match.team1 : match.team2, "Total"));
            return objs;
        }
    }
}
