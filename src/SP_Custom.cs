using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Custom : StatisticsPage
    {
        public SP_Custom()
        {
            pageName = "Custom";
            anType = 9;
        }
    }
}
