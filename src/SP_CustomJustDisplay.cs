using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_CustomJustDisplay : SP_Custom
    {
        public SP_CustomJustDisplay()
        {
            pageName = "Custom";
            anType = 9;
        }
    }
}
