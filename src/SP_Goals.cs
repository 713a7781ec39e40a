using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Goals : StatisticsPage
    {
        public SP_Goals()
        {
            pageName = "Goals";
            anType = 13;
        }

        public static string getScoreForTime(Match m, int teamIdx, int timeForSorting)
        {
            return "";
        }

        public static List<int> getScoreForTimePos(Match m, int teamIdx, int timeForSorting)
        {
            return new List<int> { 0, 0 };
        }
    }
}
