using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_AttackingStyle : StatisticsPage
    {
        public SP_AttackingStyle()
        {
            pageName = "Attacking Style";
            anType = 17;
        }
    }
}
