using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    /// <summary>
    /// the attacking-style marks of kick-out phases, shown as SP_Transitions shows the transition marks
    /// </summary>
    class SP_AttackingStyle : SP_Transitions
    {
        public SP_AttackingStyle()
        {
            pageName = "Attacking Style";
            anType = (int)PageNames.AttackingStyle;
            markers = new string[] { " as-m|Mod.|Moderate forward kick pass", " as-a|Aggr.|Aggressive forward kick pass",
                " as2-m|Mod. v Z|Moderate forward kick pass against a zonal defense", " as2-a|Aggr. v Z|Aggressive forward kick pass against a zonal defense" };
        }
    }
}
