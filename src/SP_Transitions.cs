using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Transitions : StatisticsPage
    {
        public SP_Transitions()
        {
            pageName = "Transitions";
            anType = 16;
        }
    }
}
