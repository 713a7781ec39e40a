using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_PossessionsHurlingSimple : SP_PossessionsHurling
    {
        public SP_PossessionsHurlingSimple()
        {
            pageName = "Possessions";
            anType = (int)PageNames.Possession;
            vs.tableMode = 1;
        }

        /// <summary>
        /// no Possession Attempts table: this page records no won/lost step
        /// </summary>
        public override List<string> getTableModeList()
        {
            return Utils.makeList("1 (Total Possession Summary)", "2 (Total Possessions)", "3 (Total Contested High Balls)");
        }

        /// <summary>
        /// a possession starts without the won/lost popup and waits for its outcome;
        /// contested balls and snigs are entered as on the full page
        /// </summary>
        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            if (eType == "HB C" | eType == "LS50" | eType == "Snig")
            {
                base.startMatchEvent(obj, eType);
            }
            else
            {
                StatisticsView.setEventForEditing(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
            }
        }
    }
}
