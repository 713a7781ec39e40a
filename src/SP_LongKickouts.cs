using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_LongKickouts : StatisticsPage
    {
        public SP_LongKickouts()
        {
            pageName = "Long Kick-outs";
            anType = 3;
        }
    }
}
