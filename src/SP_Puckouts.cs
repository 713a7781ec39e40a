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
            anType = (int)PageNames.Kickouts;
        }

        // PitchWnd2 indexes this list: [24] throw in, team 1 zones at iZone*3+2, team 2 at iZone*3+14
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            var returnList = new List<LeftPanelObject>();
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.NarrowPanelLabel, match.team1));
            addZoneObjects(returnList, "1 - ");
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, "1", match.team1 + " Total"));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Label, "", ""));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.NarrowPanelLabel, match.team2));
            addZoneObjects(returnList, "2 - ");
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, "2", match.team2 + " Total"));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Label, "", ""));
            returnList.Add(new LeftPanelObject("Throw in"));
            return returnList;
        }

        // three zones, each in the three puck-out time bands (settings puckoutTime1..3)
        private void addZoneObjects(List<LeftPanelObject> list, string team)
        {
            string[] ids = { "-3", "-7", "+7" };
            foreach (string zone in new string[] { "F Back ", "H Back ", "Mid " })
            {
                for (int i = 0; i < 3; i++)
                {
                    list.Add(new LeftPanelObject(team + zone + ids[i], zone + DataStorage.getSetting("puckoutTime" + (i + 1), ids[i])));
                }
            }
        }
    }
}
