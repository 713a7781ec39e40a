using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_ZonalDefense : StatisticsPage
    {
        public SP_ZonalDefense()
        {
            pageName = "Zonal Defense";
            anType = 6;
        }
    }
}
