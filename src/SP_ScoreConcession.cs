using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    class SP_ScoreConcession : StatisticsPage
    {
        private static readonly string[] eTypes = { "G", "P", "Pen", "45", "SCF" };

        public SP_ScoreConcession()
        {
            pageName = "Score Concession";
            anType = (int)PageNames.ScoreConcession;
            vs.hasTeamIdx = true;
            hasViewPitch = true;
            includeTimesInLeftPanel = true;
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("G|Goal", "P|Point", "Pen|Penalty", "45|45", "SCF|Scoreable Free");
        }

        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            MatchEvent ev = StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch);
            if (Window1.curPageClass == this)
            {
                askForPitch(ev);
            }
            else
            {
                // from the video window's multi-page menu (StatisticsView.pageScConc) while another page is current
                DataStorage.saveEvent(ev);
                StatisticsView.notifyDataUpdated();
            }
        }

        public override List<string> getRightPanelHeader()
        {
            List<string> hdr = getLeftPanelButtonNames();
            hdr.Add("Total");
            if (!DataStorage.getSettingBoolean("offScores", false))
                hdr.Add("Score");
            return hdr;
        }

        public override List<int> getRightPanelColWidths()
        {
            List<int> wid = Utils.makeList(35, 35, 35, 35, 35, 40);
            if (!DataStorage.getSettingBoolean("offScores", false))
                wid.Add(40);
            return wid;
        }

        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return StatisticsView.countEventsByTypes(events, eTypes.Select(t => t + "|" + t).ToList(), multiplier);
        }

        /// <summary>
        /// counts per type, their total, and the score weighted by the options scoreScConcG, -P, -Pen, -45, -SCF
        /// </summary>
        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> data = getRightPanelRowData(events, multiplier);
            List<string> row = eTypes.Select(t => Strings.Format(data[t], "0.#")).ToList();
            row.Add(Strings.Format(eTypes.Sum(t => data[t]), "0.#"));
            if (!DataStorage.getSettingBoolean("offScores", false))
                row.Add(Strings.Format(eTypes.Sum(t => data[t] * Conversions.ToDouble(DataStorage.getSetting("scoreScConc" + t, 1))), "0.##") + "^14593663");
            return row;
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return SP_Goals.getPlayersAndTotal(match, vs.teamIdx);
        }
    }
}
