using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    class SP_PosPercentage : StatisticsPage
    {
        public SP_PosPercentage()
        {
            pageName = "Possession %";
            anType = (int)PageNames.PosPercentage;
        }

        /// <summary>
        /// "P": this team has the ball from now on (keys F3/F4); "S": nobody has it (key F5)
        /// </summary>
        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("P|Possession", "S|Stop");
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            return Utils.makeList(new LeftPanelObject("1 - Possession", match.team1), new LeftPanelObject("2 - Possession", match.team2));
        }

        /// <summary>
        /// also called on a fresh page by the hot keys (Window1.registerPosPercentageKey): the match is the current one,
        /// and the event is saved without touching the current page's editing event or start timer
        /// </summary>
        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            DataStorage.saveEvent(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch ?? Window1.curMatch));
            StatisticsView.notifyDataUpdated();
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("Time|Time in possession", "%|Share of the possession time of both teams");
        }

        public override List<int> getRightPanelColWidths()
        {
            return Utils.makeList(50, 50);
        }

        /// <summary>
        /// a "P" lasts until the next key press of the same half (of either team); the last one of a half is not timed
        /// </summary>
        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            double own = 0;
            double total = 0;
            if (events.Count > 0)
            {
                List<MatchEvent> presses = DataStorage.getAllEvents(false).Where(e => e.anType == anType && e.matchId == events[0].matchId).ToList();
                presses.Sort((a, b) => (int)MatchEvent.compare(a, b));
                for (int i = 0; i + 1 < presses.Count; i++)
                {
                    if (presses[i + 1].getHalf() == presses[i].getHalf())
                    {
                        // countEventsByType gives 1 for a "P" inside the time filter
                        double secs = StatisticsView.countEventsByType(presses.GetRange(i, 1), "P") *
                            (presses[i + 1].timeInVideo.timeInSeconds - presses[i].timeInVideo.timeInSeconds);
                        total += secs;
                        if (events.Exists(e => e.id == presses[i].id))
                            own += secs;
                    }
                }
            }
            return Utils.makeList(Conversions.ToString(Conversion.Int(own / 60)) + ":" + Strings.Format(own % 60, "00"), Utils.makeRatioString(own, total, 0));
        }
    }
}
