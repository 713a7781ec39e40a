using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_PosPercentage : StatisticsPage
    {
        public SP_PosPercentage()
        {
            pageName = "Possession %";
            anType = 15;
        }
    }
}
