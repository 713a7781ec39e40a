using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_ScoreConcession : StatisticsPage
    {
        public SP_ScoreConcession()
        {
            pageName = "Score Concession";
            anType = 4;
        }
    }
}
