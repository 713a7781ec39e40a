using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public class SP_Puckouts : SP_Kickouts
    {
        public SP_Puckouts()
        {
            pageName = "Puck-outs";
            anType = 1;
        }
    }
}
