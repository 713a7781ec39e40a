using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_PossessionsHurlingSimple : SP_PossessionsHurling
    {
        public SP_PossessionsHurlingSimple()
        {
            pageName = "Possessions";
            anType = 2;
        }
    }
}
