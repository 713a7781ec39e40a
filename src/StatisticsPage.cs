using System;
using System.Collections.Generic;
using System.Linq;

namespace FootballStats
{
    public class ViewSettings
    {
        public Match inputMatch;
        public int teamIdx;
        public int subPage;
        public int tableMode;
        public int tableMode2;
        public bool countAll;
        public bool fullGameAverage;
        public bool fullTable;
        public bool fullTable2;
        public bool fullTable3;
        public bool newKO;
        public bool showQuickButtons = true;
        public bool showRightPanel = true;
        public bool scaleRightPanel;
        public bool inStatsMode;
        public bool koGoalShotsOnly;
        public bool ko2PShotsOnly;
        public int? popHalftime;
        public int? popTime1;
        public int? popTime2;
        public bool hasTeamIdx;
        public bool hasCountAll;
        public bool hasFullGameAverage;
        public bool hasSubPage;
        public bool hasTableMode;
        public bool hasTableMode2;
        public bool hasFullTable;
        public bool hasFullTable2;
        public bool hasFullTable3;
        public bool hasNewKO;
        public string fullTableCaption = "";
        public string fullTable2Caption = "";
        public string fullTable3Caption = "";
    }

    public abstract class StatisticsPage
    {
        public enum PageNames
        {
            BreakAnalysis = 0,
            Kickouts = 1,
            Possession = 2,
            LongKickouts = 3,
            ScoreConcession = 4,
            BreachInterceptions = 5,
            ZonalDefense = 6,
            PosToScore = 7,
            DeadBall = 8,
            Custom = 9,
            Custom2 = 10,
            Substitutions = 12,
            Goals = 13,
            Scores = 14,
            PosPercentage = 15,
            Transitions = 16,
            AttackingStyle = 17,
            Tackles = 18,
            LAST_PAGE = 19
        }

        public int anType;
        public string pageName = "";
        public int midPanelColumnWidth = 50;
        public bool hasViewPitch;
        public bool includeTimesInLeftPanel;
        public bool hasPitchZones;
        public string pitchZonesFootball = "";
        public string pitchZonesHurling = "";
        public bool useLeftPanelButtonCaptionAsEType;
        public ViewSettings vs = new ViewSettings();

        public ViewSettings settings
        {
            get { return vs; }
        }

        public virtual List<string> getLeftPanelButtonNames()
        {
            return new List<string>();
        }

        public virtual List<string> getRightPanelHeader()
        {
            return new List<string>();
        }

        public virtual List<int> getRightPanelColWidths()
        {
            return new List<int>();
        }

        public virtual List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            return new List<string>();
        }

        public virtual Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            return new Dictionary<string, double>();
        }

        public virtual List<LeftPanelObject> getObjectList(Match match)
        {
            return new List<LeftPanelObject>();
        }

        public virtual List<MatchEvent> filterByObject(LeftPanelObject obj, List<MatchEvent> events)
        {
            return new List<MatchEvent>();
        }

        public virtual List<string> getTableModeList()
        {
            return new List<string>();
        }

        public virtual string getEventUnabbreviated(string eType, string eSubType)
        {
            return eType + " " + eSubType;
        }

        public virtual void startMatchEvent(LeftPanelObject obj, string eType)
        {
        }

        public virtual void continueAfterPitch(MatchEvent ev)
        {
        }

        public virtual void modifyMatchEvent(MatchEvent ev)
        {
        }

        public virtual void onEventRightClicked(object sender, MatchEvent e)
        {
        }

        public virtual void onLeftPanelObjectLeftClicked(LeftPanelObject obj)
        {
        }

        public virtual void onLeftPanelObjectRightClicked(LeftPanelObject obj)
        {
        }

        public virtual void onLeftPanelButtonClicked(LeftPanelObject obj, string eType)
        {
        }

        public void askForPitch(MatchEvent ev)
        {
        }
    }
}
