using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;


namespace FootballStats
{   
    public class StatisticsView
    {
        public enum TypePatternMatch
        {
           Exact,
           Beginning,
           Ending,
           Middle
        };
        private class EventAndRow
        {
            public MatchEvent ev;
            public int row;
            public EventAndRow(MatchEvent _ev, int _row)
            {
                this.ev = _ev;
                this.row = _row;
            }    
        }
        private const int labelSmallHeight = 5;
        private SP_ScoreConcession pageScConc;
        private SP_BreachInterceptions pageBrInt;
        private static MatchEvent[] eventForEditing = new MatchEvent [(int)StatisticsPage.PageNames.LAST_PAGE];
      
                             
        public StatisticsView()
        {
            pageScConc = new SP_ScoreConcession();
            pageBrInt = new SP_BreachInterceptions();
        }

        private const int nameColumnWidth = 120;
        private const int buttonWidth = 30;
        // the rows of the left panel (the objects of the page without the labels of the narrow panel), kept with keepLeftPanel
        private List<LeftPanelObject> leftPanelObjects = new List<LeftPanelObject>();

        // Row 0 of the left and right panels is the header row; row r of all three panels belongs to leftPanelObjects[r - 1].
        public void updatePage(StatisticsPage page, Grid grdLeftPanel, SuperGrid sgrMidPanel, SuperGrid sgrRightPanel, Grid grdVideoLeftPanel, bool keepLeftPanel, bool keepMidPanel, bool quickRightPanel)
        {
            Match match = page.vs.inputMatch;
            pageScConc.vs.inputMatch = match;
            pageBrInt.vs.inputMatch = match;
            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(e => e.matchId == match.id).ToList();

            if (!keepLeftPanel)
            {
                List<LeftPanelObject> objs = page.getObjectList(match);
                leftPanelObjects = objs.Where(obj => obj.objectType != LeftPanelObject.LeftPanelObjectType.NarrowPanelLabel).ToList();
                fillLeftPanel(page, grdLeftPanel, match);
                fillVideoLeftPanel(objs, grdVideoLeftPanel);
            }
            if (!keepMidPanel)
            {
                fillMidPanel(page, sgrMidPanel, (int)Math.Round(grdLeftPanel.Margin.Top), events);
            }

            sgrRightPanel.clear(!quickRightPanel);
            if (page.vs.showRightPanel)
            {
                sgrRightPanel.addColumn(nameColumnWidth);
                foreach (int width in page.getRightPanelColWidths())
                {
                    sgrRightPanel.addColumn(width);
                }
                sgrRightPanel.rowOfLabelsInGrid(0, Utils.appendToList("", page.getRightPanelHeader()).ToArray());
                for (int row = 1; row <= leftPanelObjects.Count; row++)
                {
                    LeftPanelObject obj = leftPanelObjects[row - 1];
                    if (obj.objectType <= LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal) // a data row
                    {
                        List<string> cells = page.getRightPanelRow(page.filterByObject(obj, events), getMultiplier(page, obj, match));
                        sgrRightPanel.rowOfLabelsInGrid(row, Utils.appendToList(obj.readableName, cells).ToArray());
                    }
                    else
                    {
                        sgrRightPanel.addRow(rowHeight(obj));
                    }
                }
            }
            sgrRightPanel.finalizeUpdate();
        }

        private static int rowHeight(LeftPanelObject obj)
        {
            return obj.objectType == LeftPanelObject.LeftPanelObjectType.LabelSmall ? labelSmallHeight : 25;
        }

        private static PlayerInTeam findPlayerInTeam(Match m, string playerName)
        {
            return m.playersTeam1.Find(plt => plt.playerName == playerName) ?? m.playersTeam2.Find(plt => plt.playerName == playerName);
        }

        // "Full game average" scales a player to the whole match; "Average" is the team per player
        private static double getMultiplier(StatisticsPage page, LeftPanelObject obj, Match m)
        {
            bool fullGameAverage = page.vs.hasFullGameAverage && page.vs.fullGameAverage;
            if (obj.objectType == LeftPanelObject.LeftPanelObjectType.Average)
            {
                List<PlayerInTeam> players = obj.objectId == m.team1 ? m.playersTeam1 : m.playersTeam2;
                return fullGameAverage ? (double)m.realDuration / players.Sum(plt => plt.timePlayed) : 1.0 / players.Count;
            }
            PlayerInTeam player = findPlayerInTeam(m, obj.objectId);
            if (fullGameAverage && obj.objectType == LeftPanelObject.LeftPanelObjectType.Player && player != null)
            {
                return (double)m.realDuration / player.timePlayed;
            }
            return 1.0;
        }

        private void fillLeftPanel(StatisticsPage page, Grid grd, Match match)
        {
            grd.Children.Clear();
            grd.RowDefinitions.Clear();
            grd.ColumnDefinitions.Clear();
            List<string> buttons = page.vs.showQuickButtons ? page.getLeftPanelButtonNames() : new List<string>();
            Utils.addColumnToGrid(ref grd, nameColumnWidth);
            if (page.includeTimesInLeftPanel)
            {
                Utils.addColumnToGrid(ref grd, buttonWidth);
            }
            foreach (string name in buttons)
            {
                int width = buttonWidth;
                if (name.Contains("^"))
                {
                    int.TryParse(name.Substring(name.IndexOf("^") + 1), out width);
                }
                Utils.addColumnToGrid(ref grd, width);
            }
            Utils.addRowToGrid(ref grd, 25);

            for (int row = 1; row <= leftPanelObjects.Count; row++)
            {
                LeftPanelObject obj = leftPanelObjects[row - 1];
                Utils.addRowToGrid(ref grd, rowHeight(obj));
                if (obj.objectType == LeftPanelObject.LeftPanelObjectType.LabelSmall)
                {
                    continue;
                }
                Label lbl = Utils.labelInGrid(grd, 0, row, obj.objectType == LeftPanelObject.LeftPanelObjectType.MorePlayers ? "More players..." : obj.readableName);
                lbl.Tag = obj;
                if (obj.objectType == LeftPanelObject.LeftPanelObjectType.MorePlayers)
                {
                    lbl.MouseLeftButtonUp += onMorePlayers_LeftClicked;
                }
                else if (obj.objectType == LeftPanelObject.LeftPanelObjectType.Player)
                {
                    lbl.MouseLeftButtonUp += onLeftPanelObject_LeftClicked;
                    lbl.MouseRightButtonUp += onLeftPanelObject_RightClicked;
                    PlayerInTeam plt = findPlayerInTeam(match, obj.objectId);
                    if (page.includeTimesInLeftPanel && plt != null)
                    {
                        // minutes played, read by "Full game average"
                        TextBox txtTime = new TextBox();
                        txtTime.Text = plt.timePlayed.ToString();
                        txtTime.Tag = plt;
                        txtTime.Margin = new Thickness(1);
                        txtTime.KeyUp += playerTime_KeyUp;
                        Grid.SetColumn(txtTime, 1);
                        Grid.SetRow(txtTime, row);
                        grd.Children.Add(txtTime);
                    }
                    Utils.addQuickButtons(grd, page.includeTimesInLeftPanel ? 2 : 1, row, obj, onLeftPanelButton_LeftClicked, buttons);
                }
            }
        }

        // the video window's narrow panel: the objects to record for, under the page's narrow-panel labels
        private void fillVideoLeftPanel(List<LeftPanelObject> objs, Grid grd)
        {
            grd.Children.Clear();
            grd.RowDefinitions.Clear();
            grd.ColumnDefinitions.Clear();
            Utils.addColumnToGrid(ref grd);
            foreach (LeftPanelObject obj in objs)
            {
                if (obj.objectType == LeftPanelObject.LeftPanelObjectType.Player)
                {
                    Utils.addRowToGrid(ref grd, 25);
                    Label lbl = Utils.labelInGrid(grd, 0, grd.RowDefinitions.Count - 1, Utils.nameToInitials(obj.shortName));
                    lbl.Tag = obj;
                    lbl.MouseLeftButtonUp += onLeftPanelObject_LeftClicked_Narrow;
                }
                else if (obj.objectType == LeftPanelObject.LeftPanelObjectType.NarrowPanelLabel || obj.objectType == LeftPanelObject.LeftPanelObjectType.Label)
                {
                    Utils.addRowToGrid(ref grd, 25);
                    Utils.labelInGrid(grd, 0, grd.RowDefinitions.Count - 1, obj.readableName);
                }
            }
        }

        // each row holds the events of its object (time filter applied), the latest on the left: Window1 scrolls the panel home
        private void fillMidPanel(StatisticsPage page, SuperGrid sgr, int sidePanelTop, List<MatchEvent> events)
        {
            sgr.clear(true);
            // row 0 spans the side panels' buttons, border and header row
            sgr.addRow(sidePanelTop + 1 + 25);
            List<EventAndRow> eventsAndRows = new List<EventAndRow>();
            for (int row = 1; row <= leftPanelObjects.Count; row++)
            {
                LeftPanelObject obj = leftPanelObjects[row - 1];
                sgr.addRow(rowHeight(obj));
                if (obj.objectType == LeftPanelObject.LeftPanelObjectType.Player)
                {
                    eventsAndRows.AddRange(filterEvents(page.filterByObject(obj, events)).Select(ev => new EventAndRow(ev, row)));
                }
            }
            eventsAndRows.Sort((a, b) => compareEventAndRow(b, a));

            int[] nextColumn = new int[leftPanelObjects.Count + 1];
            int columns = 0;
            foreach (EventAndRow evAndRow in eventsAndRows)
            {
                int col = nextColumn[evAndRow.row]++;
                if (col == columns)
                {
                    sgr.addColumn(page.midPanelColumnWidth);
                    columns++;
                }
                Label lbl = sgr.setTextAt(col, evAndRow.row, evAndRow.ev.getDescription(true, false), false, (int)evAndRow.ev.getColor());
                lbl.Tag = evAndRow.ev;
                lbl.MouseLeftButtonUp += onMidPanelEvent_LeftClicked;
                lbl.MouseRightButtonUp += onMidPanelEvent_RightClicked;
                if (evAndRow.ev.id == Window1.wndMain.lastEventId)
                {
                    Window1.wndMain.markLastEvent(lbl);
                }
            }
        }
     
        private static List<MatchEvent> filterEvents(List<MatchEvent> events)
        {
            if (Window1.timeFilterEnabled)
            {
                return events.Where(ev => ev.timeInVideo.getTimeForSorting() <= Window1.timeFilterEnd &
                    ev.timeInVideo.getTimeForSorting() >= Window1.timeFilterBegin).ToList();
            }
            else
            {
                return events;
            }
        }
        public static int countEventsByType(List<MatchEvent> events, string eType, TypePatternMatch patternMatch = TypePatternMatch.Exact) {
        
            events = filterEvents(events);

            switch (patternMatch)
            {
                case TypePatternMatch.Exact:  
                   return events.AsEnumerable().Count(e => e.eType == eType);
                case TypePatternMatch.Beginning:
                   return events.AsEnumerable().Count(e => e.eType.StartsWith(eType));
                case TypePatternMatch.Ending:
                   return events.AsEnumerable().Count(e => e.eType.EndsWith(eType));
                case TypePatternMatch.Middle:
                   return events.AsEnumerable().Count(e => e.eType.Contains(eType));
            }

            return 0;
        }

        public static int countEventsBySubType(List<MatchEvent> events, string eSubType, TypePatternMatch patternMatch = TypePatternMatch.Exact)
        {

            events = filterEvents(events);

            switch (patternMatch)
            {
                case TypePatternMatch.Exact:
                    return events.AsEnumerable().Count(e => e.subType == eSubType);
                case TypePatternMatch.Beginning:
                    return events.AsEnumerable().Count(e => e.subType.StartsWith(eSubType));
                case TypePatternMatch.Ending:
                    return events.AsEnumerable().Count(e => e.subType.EndsWith(eSubType));
                case TypePatternMatch.Middle:
                    return events.AsEnumerable().Count(e => e.subType.Contains(eSubType));
            }

            return 0;
        }

        public static Dictionary<string, double> countEventsByTypes(List<MatchEvent> events, List<string> eTypes, double multiplier = 1.0) {

             events = filterEvents(events);

            double cnt;

            Dictionary<string, double> dict = new Dictionary<string,double>();

            cnt = 0;

            foreach (string item in eTypes)
            {
                string key = item.Substring(0, item.IndexOf("|"));
                string group = item.Substring(item.IndexOf("|") + 1);

                if (key.StartsWith("@"))
                {
                    key = key.Substring(1);
                    if (key.StartsWith("%"))
                    {
                        cnt = countEventsBySubType(events, key.Substring(1), TypePatternMatch.Ending) * multiplier;
                    }
                    else if (key.EndsWith("%"))
                    {
                        cnt = countEventsBySubType(events, key.Substring(0, key.Length - 1), TypePatternMatch.Beginning) * multiplier;
                    }
                    else
                    {
                        cnt = countEventsBySubType(events, key,TypePatternMatch.Exact) * multiplier;
                    }
                }
                else
                {
                    if (key.StartsWith("%"))
                    {
                        cnt = countEventsByType(events, key.Substring(1), TypePatternMatch.Ending) * multiplier;
                    }
                    else if (key.EndsWith("%"))
                    {
                        cnt = countEventsByType(events, key.Substring(0, key.Length - 1), TypePatternMatch.Beginning) * multiplier;
                    }
                    else
                    {
                        cnt = countEventsByType(events, key, TypePatternMatch.Exact) * multiplier;
                    }
                }
              
                if (dict.ContainsKey(group))
                {
                    dict[group] += cnt; 
                }
                else {
                    dict.Add(group, cnt);
                }
            }

            return dict;
        }

        public static void playerTime_KeyUp(object sender, RoutedEventArgs e)
        {
            int val;
            if (int.TryParse(((TextBox)(sender)).Text,out val) && val>0 
                && ((PlayerInTeam)(((TextBox)(sender)).Tag)).timePlayed!=val)
            {
                ((PlayerInTeam)(((TextBox)(sender)).Tag)).timePlayed = val;
                DataStorage.saveMatch(Window1.curMatch);
            }   
        }
        
        private static int compareEventAndRow(EventAndRow evAndRow1, EventAndRow evAndRow2)
        {
            int t1 = evAndRow1.ev.timeInVideo.getTimeForSorting();
            int t2 = evAndRow2.ev.timeInVideo.getTimeForSorting();

            if (t1>t2)
            {
                return 1;
            }
            else if (t1<t2)
            {
                return -1;
            }
            else if (evAndRow1.ev.id>evAndRow2.ev.id)
            {
                return 1;
            }
            else if (evAndRow1.ev.id<evAndRow2.ev.id)
            {
                return -1;
            }
            else return 0;
        }

        protected virtual void onPlayerInMorePlayersClicked(string param1, string playerName)
        {           
            Window1.curPageClass.onLeftPanelObjectLeftClicked(new LeftPanelObject(playerName));
        }

        private void onMorePlayers_LeftClicked(object sender, RoutedEventArgs e)
        {
            //context menu open
            Utils.makePopupMenu((obj, playerName) => onPlayerInMorePlayersClicked(Convert.ToString(obj), playerName), "", Window1.curPageClass.vs.inputMatch.getPlayersInTeamInactive(Window1.curPageClass.vs.teamIdx, Window1.curPageClass.anType));
        }

        private void onLeftPanelObject_LeftClicked(object sender, RoutedEventArgs e)
        {
           Window1.curPageClass.onLeftPanelObjectLeftClicked((LeftPanelObject)(((Label)(sender)).Tag));
        }

        private void onLeftPanelObject_Narrow_Continue(LeftPanelObject obj, string pageType)
        {
                if (pageType == "Possessions")
                {
                    StatisticsPage page = Window1.curPageClass;
                    if (page.anType != (int)StatisticsPage.PageNames.Possession)
                    {
                        page = page.vs.inputMatch.isFootball() ? new SP_Possessions() : DataStorage.getSettingBoolean("hurlingPosSimple") ? new SP_PossessionsHurlingSimple() : new SP_PossessionsHurling();
                        page.vs.inputMatch = Window1.curPageClass.vs.inputMatch;
                    }
                    page.onLeftPanelObjectLeftClicked(obj);
                }
                else if (pageType == "Score Concessions")
                {
                    this.pageScConc.onLeftPanelObjectLeftClicked(obj);
                }
                else if (pageType == "Breach/Interceptions")
                {
                    this.pageBrInt.onLeftPanelObjectLeftClicked(obj);
                }          
        }

        private void onLeftPanelObject_LeftClicked_Narrow(object sender, RoutedEventArgs e)
        {
            bool multiPage = (Window1.vidWnd.chkMultiPage.IsChecked == true && (Window1.curPageClass.anType == (int)StatisticsPage.PageNames.Possession ||
                                                                        Window1.curPageClass.anType == (int)StatisticsPage.PageNames.BreachInterceptions ||
                                                                        Window1.curPageClass.anType == (int)StatisticsPage.PageNames.ScoreConcession));
             if (multiPage)
                {
                Utils.makePopupMenu((obj, pageType) => onLeftPanelObject_Narrow_Continue((LeftPanelObject)obj, pageType), ((Label)(sender)).Tag, "Possessions", "Score Concessions", "Breach/Interceptions");
                 }
              else
                 {
                Window1.curPageClass.onLeftPanelObjectLeftClicked((LeftPanelObject)(((Label)(sender)).Tag));
                 }
        }

        private void onLeftPanelObject_RightClicked(object sender, RoutedEventArgs e)
        {
            Window1.curPageClass.onLeftPanelObjectRightClicked((LeftPanelObject)(((Label)(sender)).Tag));
        }

        public void onEditEvent_LeftClicked(object sender, RoutedEventArgs e)
        {
            if (haveEventForEditing())
            {
                Window1.curPageClass.modifyMatchEvent(getEventForEditing());
            }
            else
            {
                this.onMidPanelEvent_RightClicked(sender, e);           
            }
        }

        private void onMidPanelEvent_LeftClicked(object sender, RoutedEventArgs e)
        {
            int videoDelayPauseStart = 0, videoDelayPause = 0, videoDelayOther = 0;
            int appearsInVideoSec;
            MatchEvent eMod;
            if (e.Source is System.Windows.Controls.Label)
            {
                //Get the clicked label (MainGrid also counts)                   
                eMod = (MatchEvent)((((Label)(e.Source))).Tag);
                if (eMod==null)
                {
                    return;
                }
                else
                {
                   Window1.getVideoDelays(Window1.curPageClass.anType, ref videoDelayPauseStart, ref videoDelayOther, ref videoDelayPause);
                   bool hasEnd = eMod.timeOfEnd.getTimeForSorting() > 0;
                   appearsInVideoSec = eMod.timeInVideo.timeInSeconds;
                    if (!hasEnd)
                    {
                        appearsInVideoSec -= videoDelayPauseStart;//die ersten Sekunden zählen weniger
                    }
                    else 
                    {
                        appearsInVideoSec -= videoDelayPause;
                    }

                    Window1.vidWnd.currentTimestamp = new MatchEventTimestamp( appearsInVideoSec, eMod.timeInVideo.matchHalf);
                    Window1.vidWnd.videoPlayer.play();
                }               
            }
        }

        private void onMidPanelEvent_RightClicked(object sender, RoutedEventArgs e)
        {
            if (e.Source is System.Windows.Controls.Label)
            {
                Window1.curPageClass.onEventRightClicked( e.Source,(MatchEvent)((((Label)(e.Source))).Tag));
            }
        }

        private void onLeftPanelButton_LeftClicked(object sender, RoutedEventArgs e)
        {
            if (Window1.curPageClass.useLeftPanelButtonCaptionAsEType || Equals(((Button)sender).Content, "..."))
            {
                Window1.curPageClass.onLeftPanelButtonClicked((LeftPanelObject)(((Button)(sender)).Tag), ((Button)(sender)).Content.ToString());
            }
            else 
            {
                Window1.curPageClass.onLeftPanelButtonClicked((LeftPanelObject)(((Button)(sender)).Tag), ((Button)(sender)).ToolTip.ToString());
            }
        }

        public static MatchEvent newEvent(string player, int anType, string eType, Match m)
        {
            MatchEvent e = new MatchEvent();
            e.id = -1;
            e.matchId = m.id;
            e.eType = eType;
            e.subType = "";
            e.anType = anType;
            e.notCountReason = "";
            e.player = player;
            if (e.player.StartsWith("1 -") | (!e.player.StartsWith("2 -") & Window1.curPageClass.vs.teamIdx == 0))
            {
                e.team = m.team1;
            }
            else
            {
                e.team = m.team2;
            }
            e.timeInVideo = Window1.vidWnd.currentTimestamp;
            e.timeOfEnd = new MatchEventTimestamp(0, 1);
            return e;
        }

        public static void addEventFinal(MatchEvent ev) {

            setEventForEditing(null);

            Window1.wndMain.setEventTimestamps(ev);
            DataStorage.saveEvent(ev);
            notifyNewEvent();
        }

        public static void addEventPairFinal(MatchEvent ev1, MatchEvent ev2)
        {
            //event pair   
            setEventForEditing(null);
            Window1.wndMain.setEventTimestamps(ev1);
            Window1.wndMain.setEventTimestamps(ev2);
            DataStorage.saveEvent(ev1);
            int id1 = Window1.wndMain.lastEventId;
            ev2.subType = Convert.ToString(id1);
            DataStorage.saveEvent(ev2);
            int id2 = Window1.wndMain.lastEventId;
            ev1.subType = Convert.ToString(id2);
            DataStorage.saveEvent(ev1);

            notifyNewEvent();
        }

        public static MatchEvent getEventForEditing()
        {
            return eventForEditing[Window1.curPageClass.anType];
        }
       
        public static void setEventForEditing(MatchEvent ev)
        {
            eventForEditing[Window1.curPageClass.anType] = ev;
            Window1.wndMain.updateEditingEventLabel(ev); //update
        }

        public static bool haveEventForEditing()
        {
            return !(eventForEditing[Window1.curPageClass.anType] == null);
        }

        public static void notifyPageChanged()
        {
            Window1.wndMain.updateEditingEventLabel(getEventForEditing()); //update           
        }
        
        public static void notifyNewEvent()
        {
            //sound, wait timer, update data
            Utils.soundIfNeeded();
            Window1.wndMain.removeStartTimerMark();
            Window1.wndMain.unpauseVideoIfNeeded();
            Window1.wndMain.scheduleUpdatePage();
        }

        public static PitchWnd getPitchWnd()
        {
            return Window1.pitchWnd;
        }

        public static void notifyDataUpdated()
        {
            Window1.wndMain.updatePage(false, false, false, true);
        }
    }

    class SP_BreakAnalysis : StatisticsPage
    {
        public SP_BreakAnalysis()
            : base()
        {
            this.anType = (int)StatisticsPage.PageNames.BreakAnalysis;
            this.pageName = "Break Analysis";
            vs.hasTeamIdx = true;
            hasViewPitch = true;
        }
        public override List<string> getLeftPanelButtonNames()
        {
            string[] names = { "W|Won", "L|Lost"};
            return Utils.makeList(names);
        }
        public override List<string> getRightPanelHeader()
        {
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                string[] hdr = { "Won", "Lost", "Ratio", "Score" };
                return Utils.makeList(hdr);
            }
            else
            {
                string[] hdr = { "Won", "Lost", "Ratio" };
                return Utils.makeList(hdr);
            }
        }
        public override List<int> getRightPanelColWidths()
        {
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                int[] wid = { 50, 50, 75, 40 };
                return Utils.makeList(wid);
            }
            else
            {
                int[] wid = { 50, 50, 75 };
                return Utils.makeList(wid);
            }
        }
        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1.0)
        {
            string[] names = { "W|W", "L|L"};
            return StatisticsView.countEventsByTypes(events, Utils.makeList(names), multiplier);
        }
        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            double W, L, score;

            W = StatisticsView.countEventsByType(events, "W", StatisticsView.TypePatternMatch.Exact) * multiplier;
            L = StatisticsView.countEventsByType(events, "L", StatisticsView.TypePatternMatch.Exact) * multiplier;

            score = 0;
            score += W * Convert.ToDouble(DataStorage.getSetting("scoreBrAnW", 1));
            score += L * Convert.ToDouble(DataStorage.getSetting("scoreBrAnL", 1));

            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                String[] ar = { Strings.Format(W, "0.##"),
                                Strings.Format(L, "0.##"),
                                Utils.makeRatioString(W, W+L, 0),                               
                                Strings.Format(score, "0.##") + "^14593663" };
                return Utils.makeList(ar);
            }
            else
            {
                String[] ar = { Strings.Format(W, "0.##"),
                                Strings.Format(L, "0.##"),
                                Utils.makeRatioString(W, W+L, 0) };
                return Utils.makeList(ar);
            }
           
        }
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> objs = new List<LeftPanelObject>(
                match.getPlayersInTeam(vs.teamIdx).Select(pl => new LeftPanelObject(pl)));

            if (objs.Count>15)
            {
                objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.LabelSmall,""));
            }
            
            string team;
            if (vs.teamIdx == 0)
            {
                team = match.team1;
            }
            else
            {
                team = match.team2;
            }

            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Player, team + " - Systematic", "Systematic"));
            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, team, "Total"));
            return objs;
        }
    }

    class SP_BreakAnalysisHurling : StatisticsPage
    {
        public SP_BreakAnalysisHurling()
            : base()
        {
            this.pageName = "Break Analysis";
            this.anType = (int)StatisticsPage.PageNames.BreakAnalysis;
            vs.hasTeamIdx = true;
        }
        public override List<string> getLeftPanelButtonNames()
        {
            string[] names = { "P-O W|Puck-out Won^40", "P-O L|Puck-out Lost^40", "OP W|Open Play Won^40", "OP L|Open Play Lost^40"};
            return Utils.makeList(names);
        }
        public override List<string> getRightPanelHeader()
        {
            string[] hdr = { "PO W|Puck-out Won", "PO L|Puck-out Lost", "Ratio", "OP W|Open Play Won", "OP L|Open Play Lost", "Ratio", "Won","Lost","Ratio"};
            return Utils.makeList(hdr);
        }
        public override List<int> getRightPanelColWidths()
        {
            int[] wid = { 40,40,70,40,40,70, 35,35,70};
            return Utils.makeList(wid);
        }
   
        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            Dictionary<string, double> dict;
            string poRatio, opRatio, totalRatio;
            string[] names = { "P-O W|POW", "P-O L|POL", "OP W|OPW", "OP L|OPL"};
            dict = StatisticsView.countEventsByTypes(events, Utils.makeList(names), multiplier);

            poRatio = Utils.makeRatioString(dict["POW"], dict["POW"] + dict["POL"],2);
            opRatio = Utils.makeRatioString(dict["OPW"], dict["OPW"] + dict["OPL"], 2);
            totalRatio = Utils.makeRatioString(dict["POW"]+dict["OPW"], dict["OPW"] + dict["OPL"]+ dict["POW"] + dict["POL"], 2);

            String[] ar = { Strings.Format(dict["POW"],"0.##"),
                            Strings.Format(dict["POL"], "0.##"),
                            poRatio, 
                            Strings.Format(dict["OPW"], "0.##"), 
                            Strings.Format(dict["OPL"], "0.##"), 
                            opRatio ,
                            Strings.Format(dict["POW"]+dict["OPW"],"0.##"),
                            Strings.Format(dict["POL"] + dict["OPL"], "0.##"),
                            totalRatio};           
            return Utils.makeList(ar);
        }
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> objs = new List<LeftPanelObject>(
                match.getPlayersInTeamActive(vs.teamIdx,this.anType).Select(pl => new LeftPanelObject(pl)));
            
            string team;
            if (vs.teamIdx == 0)
            {
                team = match.team1;
            }
            else
            {
                team = match.team2;
            }
            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, team, "Total"));
            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.MorePlayers, ""));
            return objs;
        }
    }
}
