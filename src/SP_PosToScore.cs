using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_PosToScore : StatisticsPage
    {
        public SP_PosToScore()
        {
            pageName = "Pos. to Score";
            anType = 7;
        }
    }
}
