using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_DeadBall : StatisticsPage
    {
        public SP_DeadBall()
        {
            pageName = "Dead Ball";
            anType = 8;
        }
    }
}
