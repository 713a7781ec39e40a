using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_LongKickouts : StatisticsPage
    {
        public SP_LongKickouts()
        {
            pageName = "Long Kick-outs";
            anType = (int)PageNames.LongKickouts;
            vs.hasTeamIdx = true;
            hasViewPitch = true;
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("WC|Won Clean", "LC|Lost Clean", "WB|Won Break", "LB|Lost Break");
        }

        public override List<string> getRightPanelHeader()
        {
            List<string> hdr = Utils.makeList("T|Total", "WC|Won Clean", "LC|Lost Clean", "WB|Won Break", "LB|Lost Break", "W tot|Won Total", "L tot|Lost Total", "Ratio");
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                hdr.Add("Score");
            }
            return hdr;
        }

        public override List<int> getRightPanelColWidths()
        {
            List<int> wid = Utils.makeList(30, 30, 30, 30, 30, 50, 50, 75);
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                wid.Add(45);
            }
            return wid;
        }

        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, Utils.makeList("WC|WC", "LC|LC", "WB|WB", "LB|LB"), multiplier);
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> res = getRightPanelRowData(events, multiplier);
            double score = 0;
            foreach (string key in res.Keys)
            {
                score += res[key] * Convert.ToDouble(DataStorage.getSetting("scoreLongKO" + key, 1));
            }
            double won = res["WC"] + res["WB"];
            double lost = res["LC"] + res["LB"];
            List<string> row = Utils.makeList(Strings.Format(won + lost, "0.##"), Strings.Format(res["WC"], "0.##"), Strings.Format(res["LC"], "0.##"), Strings.Format(res["WB"], "0.##"), Strings.Format(res["LB"], "0.##"), Strings.Format(won, "0.##"), Strings.Format(lost, "0.##"), Utils.makeRatioString(won, won + lost, 2));
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                row.Add(Strings.Format(score, "0.##") + "^14593663");
            }
            return row;
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return SP_Goals.getPlayersAndTotal(match, vs.teamIdx);
        }
    }
}
