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

        public void updatePage(StatisticsPage page, Grid grdLeftPanel, SuperGrid sgrMidPanel, SuperGrid sgrRightPanel, Grid grdVideoLeftPanel, bool keepLeftPanel, bool keepMidPanel, bool quickRightPanel)
        {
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
                        cnt = (double)countEventsBySubType(events, key.Substring(1), TypePatternMatch.Ending) * multiplier;
                    }
                    else if (key.EndsWith("%"))
                    {
                        cnt = (double)countEventsBySubType(events, key.Substring(0, key.Length - 1), TypePatternMatch.Beginning) * multiplier;
                    }
                    else
                    {
                        cnt = (double)countEventsBySubType(events, key,TypePatternMatch.Exact) * multiplier;
                    }
                }
                else
                {
                    if (key.StartsWith("%"))
                    {
                        cnt = (double)countEventsByType(events, key.Substring(1), TypePatternMatch.Ending) * multiplier;
                    }
                    else if (key.EndsWith("%"))
                    {
                        cnt = (double)countEventsByType(events, key.Substring(0, key.Length - 1), TypePatternMatch.Beginning) * multiplier;
                    }
                    else
                    {
                        cnt = (double)countEventsByType(events, key, TypePatternMatch.Exact) * multiplier;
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
        
        private static object compareEventAndRow(EventAndRow evAndRow1, EventAndRow evAndRow2)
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
            Utils.makePopupMenu((Action<object, string>)((obj, playerName) => onPlayerInMorePlayersClicked(Convert.ToString(obj), playerName)), "", Window1.curPageClass.vs.inputMatch.getPlayersInTeamInactive(Window1.curPageClass.vs.teamIdx, Window1.curPageClass.anType));
        }

        private void onLeftPanelObject_LeftClicked(object sender, RoutedEventArgs e)
        {
           Window1.curPageClass.onLeftPanelObjectLeftClicked((LeftPanelObject)(((Label)(sender)).Tag));
        }

        private void onLeftPanelObject_Narrow_Continue(LeftPanelObject obj, string pageType)
        {
                if (pageType == "Possessions")
                {
                    Window1.curPageClass.onLeftPanelObjectLeftClicked(obj);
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
                Utils.makePopupMenu((Action<object, string>)((obj, pageType) => onLeftPanelObject_Narrow_Continue((LeftPanelObject)obj, pageType)), ((Label)(sender)).Tag, "Possessions", "Score Concessions", "Breach/Interceptions");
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
            DataStorage.saveEvent(ev1);
            int id1 = Window1.wndMain.lastEventId;
            ev2.subType = Convert.ToString(id1);
            DataStorage.saveEvent(ev2);
            int id2 = Window1.wndMain.lastEventId;
            ev1.subType = Convert.ToString(id2);
            DataStorage.saveEvent(ev1);

            Window1.wndMain.setEventTimestamps(ev1);
            Window1.wndMain.setEventTimestamps(ev2);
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

            W = (double)StatisticsView.countEventsByType(events, "W", StatisticsView.TypePatternMatch.Exact) * multiplier;
            L = (double)StatisticsView.countEventsByType(events, "L", StatisticsView.TypePatternMatch.Exact) * multiplier;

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
