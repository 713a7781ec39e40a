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
        public string fullTableCaption = "Full table";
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

        // the page's events of one left-panel object; callers pass events of every page (and sometimes of every match)
        public virtual List<MatchEvent> filterByObject(LeftPanelObject obj, List<MatchEvent> events)
        {
            List<MatchEvent> pageEvents = events.Where(e => e.anType == anType).ToList();
            switch (obj.objectType)
            {
                case LeftPanelObject.LeftPanelObjectType.Player:
                    return pageEvents.Where(e => e.player == obj.objectId).ToList();
                case LeftPanelObject.LeftPanelObjectType.Team:
                case LeftPanelObject.LeftPanelObjectType.Average:
                    return pageEvents.Where(e => e.team == obj.objectId).ToList();
                case LeftPanelObject.LeftPanelObjectType.Total:
                    return pageEvents.Where(e => e.player.StartsWith(obj.objectId)).ToList();
                case LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal:
                    // "<player> - Total" = all zones of the player, "<player> - Total -close" = the same without "<player> - Close"
                    string prefix = obj.objectId.Substring(0, obj.objectId.LastIndexOf(" - Total") + 3);
                    bool withoutClose = obj.objectId.EndsWith("-close");
                    return pageEvents.Where(e => e.player.StartsWith(prefix) && !(withoutClose && e.player == prefix + "Close")).ToList();
            }
            return new List<MatchEvent>();
        }

        public virtual List<string> getTableModeList()
        {
            return new List<string>();
        }

        public virtual string getEventUnabbreviated(string eType, string eSubType)
        {
            string longName = findLeftPanelButtonName(eType, true);
            if (longName == null)
            {
                return eType + " " + eSubType;
            }
            return longName;
        }

        // "code|Long name^width" of getLeftPanelButtonNames: the long name of a code (toLongName) or the code of a long name
        private string findLeftPanelButtonName(string name, bool toLongName)
        {
            foreach (string item in getLeftPanelButtonNames())
            {
                string value = item.Contains("^") ? item.Substring(0, item.IndexOf("^")) : item;
                if (value.Contains("|"))
                {
                    string code = value.Substring(0, value.IndexOf("|"));
                    string longName = value.Substring(value.IndexOf("|") + 1);
                    if (toLongName && code == name)
                    {
                        return longName;
                    }
                    if (!toLongName && longName == name)
                    {
                        return code;
                    }
                }
            }
            return null;
        }

        public virtual void startMatchEvent(LeftPanelObject obj, string eType)
        {
            askForPitch(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
        }

        public virtual void continueAfterPitch(MatchEvent ev)
        {
            StatisticsView.addEventFinal(ev);
        }

        // finishes the half-entered event (pages that leave one for editing offer their own choices)
        public virtual void modifyMatchEvent(MatchEvent ev)
        {
            StatisticsView.addEventFinal(ev);
        }

        public virtual void onEventRightClicked(object sender, MatchEvent e)
        {
            if (e == null) // the last-event labels without an event
            {
                return;
            }
            Utils.makePopupMenu((ev, cmd) => modifyEvent_countOrNot((MatchEvent)ev, cmd), e, "Delete", "---", e.notCountReason == "" ? "Don't count" : "Count");
        }

        protected void modifyEvent_countOrNot(MatchEvent e, string cmd)
        {
            if (cmd == "Delete")
            {
                DataStorage.deleteEvent(e);
            }
            else
            {
                e.notCountReason = cmd == "Count" ? "" : "not counted";
                DataStorage.saveEvent(e);
            }
            StatisticsView.notifyDataUpdated();
        }

        // a click on an object's name offers the page's buttons
        public virtual void onLeftPanelObjectLeftClicked(LeftPanelObject obj)
        {
            Utils.makePopupMenu((o, eType) => onLeftPanelButtonClicked((LeftPanelObject)o, eType), obj,
                getLeftPanelButtonNames().Where(name => !name.StartsWith("[]")).ToList());
        }

        public virtual void onLeftPanelObjectRightClicked(LeftPanelObject obj)
        {
        }

        // eType is a button's code, or its long name (the tooltip), which is turned back into the code
        public virtual void onLeftPanelButtonClicked(LeftPanelObject obj, string eType)
        {
            startMatchEvent(obj, findLeftPanelButtonName(eType, false) ?? eType);
        }

        // PitchWnd hands the click back to Window1.curPageClass.continueAfterPitch, so only the shown page asks for the pitch;
        // the condition is the one of Window1's "View pitch" button
        public void askForPitch(MatchEvent ev)
        {
            if (hasViewPitch && (this is SP_DeadBall || DataStorage.getSettingBoolean("recordOnPitch", false)) && Window1.curPageClass == this)
            {
                PitchWnd wnd = Window1.pitchWnd;
                wnd.awaitingInput = true;
                wnd.newEvent = ev;
                wnd.currentAnType = ev.anType;
                wnd.matchIdList = Utils.makeList(ev.matchId);
                wnd.pitchReadOnly = false;
                wnd.Show();
                wnd.Activate();
                wnd.prepareToDrawEvents();
            }
            else
            {
                continueAfterPitch(ev);
            }
        }
    }
}
