using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Substitutions : StatisticsPage
    {
        public SP_Substitutions()
        {
            pageName = "Substitutions";
            anType = 12;
        }
    }
}
