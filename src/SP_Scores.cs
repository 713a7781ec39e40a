using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Scores : StatisticsPage
    {
        public SP_Scores()
        {
            pageName = "Scores";
            anType = 14;
        }
    }
}
