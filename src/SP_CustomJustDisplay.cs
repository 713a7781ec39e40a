using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_CustomJustDisplay : SP_Custom
    {
        /// <summary>
        /// the custom page chosen in the statistics window; its index differs from match to match, so it is found by name
        /// </summary>
        public string customPageName = "";

        public SP_CustomJustDisplay()
        {
            pageName = "Custom";
            anType = (int)PageNames.Custom;
        }

        protected override bool onPage(MatchEvent e)
        {
            return e.anType == anType && e.getAnTypeString() == "Custom - " + customPageName;
        }
    }
}
