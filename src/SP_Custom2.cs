using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Custom2 : SP_Custom
    {
        public SP_Custom2()
        {
            pageName = "Custom Team";
            anType = (int)PageNames.Custom2;
        }
    }
}
