using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Tackles : StatisticsPage
    {
        public SP_Tackles()
        {
            pageName = "Tackles";
            anType = 18;
        }
    }
}
