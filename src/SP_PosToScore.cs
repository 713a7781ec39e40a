using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    /// <summary>
    /// the selected team's possessions, by where they started (kick-out or open play), and how they ended:
    /// the same rows, buttons, table modes and counts as the zonal defense page
    /// </summary>
    class SP_PosToScore : SP_ZonalDefense
    {
        public SP_PosToScore()
        {
            pageName = "Pos. to Score";
            anType = (int)PageNames.PosToScore;
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.makeList("T|Possessions", "G|Goal", "P|Point", "NS|No Score", "MF|Missed Free", "Conv.|Possessions that scored");
        }
    }
}
