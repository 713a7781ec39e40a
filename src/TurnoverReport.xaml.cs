using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MigraDocCore.Rendering;


using Vlc.DotNet.Core;
using Vlc.DotNet.Wpf;


namespace FootballStats
{
    // 10/04/2019 - created special report for turnovers
    
    public partial class TurnoverReport : System.Windows.Window
    {
	
        public Match m;
        public List<int> matchIds;
        public List<string> playerList;
        
        public TurnoverReport()
        {
            InitializeComponent();
        }
        
        private static string getOutcome(List<MatchEvent> eventsKO, int matchId, int timestamp, bool reverseTeams, int limitingTimeStamp = 1000000)
        {
            int limitingInterceptionOpp = 0;

            // find the next turnover event after the one given
            // return: G, P, W, T, T-G, T-P, T-W, T-T, EL, NC, Error
            bool ourPossession = true;
            bool interceptionFound = false;
            bool limitingFound = false;
            bool turnoverFound = false;
            
            foreach (var e in eventsKO)
            {
                if (e.matchId == matchId)
                {
                    // bugfix #120
                    if (e.timeInVideo.getTimeForSorting() > limitingTimeStamp)
                    {
                        if (turnoverFound) return "T-T"; else return "NC";
                    }
                    
                    if (Strings.Left(e.eType, 1) == "W" | Strings.Left(e.eType, 1) == "L")
                    {
                        if (e.timeInVideo.getTimeForSorting() > timestamp) // ignore earlier interseptions (there were many bugs when several intesceptions happened close together)
                        {
                            if (interceptionFound) return "Error"; else interceptionFound = true;
                            if (limitingFound && e.timeInVideo.getTimeForSorting() - timestamp > timestamp - limitingInterceptionOpp)
                            {
                                return "EL";
                            }
                        }
                        
                        if ((Strings.Left(e.eType, 1) == "W" & (Strings.Left(e.player, 1) == "1" | Strings.Left(e.player, 2) == "Th")) | (Strings.Left(e.eType, 1) == "L" & Strings.Left(e.player, 1) == "2"))
                        {
                            ourPossession = true;
                        }
                        else
                        {
                            ourPossession = false;
                        }
                        if (reverseTeams)
                            ourPossession = !ourPossession;
                    }
                    else
                    {
                        if (!ourPossession & e.timeInVideo.getTimeForSorting() > timestamp)
                        {
                            if (Strings.Right(e.eType, 2) == " G")
                            {
                                return "G";
                            }
                            else if (Strings.Right(e.eType, 2) == " P")
                            {
                                return "P";
                            }
                            else if (Strings.Left(e.eType, 1) == "T" | Strings.InStr(e.eType, " ShL") > 0 | Strings.InStr(e.eType, " SPL") > 0 | Strings.InStr(e.eType, " RbL") > 0)
                            {
                                turnoverFound = true;
                            }
                            if (Strings.Right(e.eType, 2) == "EL" | Strings.Right(e.eType, 2) == " W")
                            {
                                // 20120422 counting end of RABs as All Wide
                                return "W";
                            }
                            else if (Operators.CompareString(e.eType, "EP", false) == 0)
                            {
                                return "NC";
                            }
                            else if (!turnoverFound & (!(Strings.Right(e.eType, 3) == "ShW" | Strings.Right(e.eType, 3) == "SPW" | Strings.Right(e.eType, 3) == "RbW" | Strings.Right(e.eType, 2) == "45")))
                            {
                                return "Error";
                            }
                        }
                        limitingFound = false;
                        if (ourPossession & !turnoverFound & Operators.CompareString(e.eType, "EL", false) == 0)
                        {
                            if (e.timeInVideo.getTimeForSorting() > timestamp)
                            {
                                // We already have event after this one and no intersections
                                return "EL";
                            }
                            limitingInterceptionOpp = e.timeInVideo.getTimeForSorting();
                            limitingFound = true;
                        }
                        // 20120422 - added skip on righting
                        if (!(Strings.Right(e.eType, 3) == "ShW" | Strings.Right(e.eType, 3) == "SPW" | Strings.Right(e.eType, 3) == "RbW" | Strings.Right(e.eType, 2) == "45"))
                        {
                            if (ourPossession & turnoverFound)
                            {
                                if (Strings.Right(e.eType, 2) == " G")
                                {
                                    return "T-G";
                                }
                                else if (Strings.Right(e.eType, 2) == " P")
                                {
                                    return "T-P";
                                }
                                else if (Strings.Right(e.eType, 2) == " W")
                                {
                                    return "T-W";
                                }
                                else if (Strings.Left(e.eType, 1) == "T" | Strings.InStr(e.eType, " ShL") > 0 | Strings.InStr(e.eType, " SPL") > 0 | Strings.InStr(e.eType, " RbL") > 0)
                                {
                                    return "T-T";
                                }
                                else
                                {
                                    return "T";
                                }
                            }
                            else
                            {
                                ourPossession = !ourPossession;
                            }
                        }
                    }
                }
            }

            return "NC";
        }
        
        private int lineForPlayer(string playerName, List<MatchEvent> matchEvents, List<MatchEvent> eventsKO, int y, StatisticsPage page, List<string> eventsOfInterest, int timeOffsetForEventOI, bool limitByNextEvent, bool reverseTeams)
        {
            int i;
            int goalCount = 0;
            int pointCount = 0;
            int turnoverCount = 0;
            int totalCount = 0;
            int widesCount = 0;
            int tcGoalCount = 0;
            int tcPointCount = 0;
            int tcWidesCount = 0;
            int tcTurnoverCount = 0;
            int reportColor = 0;
            string errorStr = "";

            LeftPanelObject lpo;
            if (Operators.CompareString(playerName, "Whole team", false) != 0)
            {
                lpo = new LeftPanelObject(playerName, null, null);
            }
            else
            {
                lpo = new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, m.team1, null, null);
                reportColor = 14593663;
            }

            List<MatchEvent> filteredEvents = (from el in page.filterByObject(lpo, matchEvents) orderby el.timeInVideo.getTimeForSorting() orderby el.matchId select el).ToList();
            filteredEvents = (from el in filteredEvents where eventsOfInterest.Contains(el.eType) select el).ToList();
            for (i = 0; i < filteredEvents.Count; i++)
            {
                var e = filteredEvents[i];
                
                MatchEvent nextEvent = null;
                
                if (i < filteredEvents.Count - 1)
                {
                    nextEvent = filteredEvents[i + 1];
                }
                
                if (nextEvent != null && nextEvent.matchId != e.matchId)
                {
                    nextEvent = null;
                }
                
                string outcome;
                if (limitByNextEvent & (nextEvent != null))
                {
                    outcome = getOutcome(eventsKO, e.matchId, e.timeInVideo.getTimeForSorting() + timeOffsetForEventOI, reverseTeams, nextEvent.timeInVideo.getTimeForSorting() + timeOffsetForEventOI);
                }
                else
                {
                    outcome = getOutcome(eventsKO, e.matchId, e.timeInVideo.getTimeForSorting() + timeOffsetForEventOI, reverseTeams, 1000000);
                }
                
                if ((Window1.timeFilterEnabled & (e.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd | e.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) == false)
                {
                    totalCount++;
                    
                    if (Operators.CompareString(outcome, "G", false) == 0)
                    {
                        goalCount++;
                    }
                    else if (Operators.CompareString(outcome, "P", false) == 0)
                    {
                        pointCount++;
                    }
                    else if (Operators.CompareString(outcome, "W", false) == 0)
                    {
                        widesCount++;
                    }
                    else if (Operators.CompareString(outcome, "T", false) == 0)
                    {
                        turnoverCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-G", false) == 0)
                    {
                        turnoverCount++;
                        tcGoalCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-P", false) == 0)
                    {
                        turnoverCount++;
                        tcPointCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-W", false) == 0)
                    {
                        turnoverCount++;
                        tcWidesCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-T", false) == 0)
                    {
                        turnoverCount++;
                        tcTurnoverCount++;
                    }
                    else if (Operators.CompareString(outcome, "NC", false) == 0 | Operators.CompareString(outcome, "EL", false) == 0)
                    {
                        // 25.07.2020 - Issue #270 - EL outcomes are removed from consideration
                        totalCount--;
                    }
                    else if (Operators.CompareString(outcome, "Error", false) == 0 & (Operators.CompareString(playerName, "Whole team", false) == 0) == false & matchIds.Count == 1)
                    {
                        errorStr = "|Error for " + e.player + " - " + e.getDescription(true, true);
                        reportColor = 16740464;
                        totalCount--;
                    }
                }
            }
            // Issue #223, it is hardcoded now
            if (playerName.ToLower().Contains("systematic") & totalCount == 0)
            {
                return 0;
            }

            if (reverseTeams == false)
            {
                Utils.rowOfLabelsInGridColored(grdEvents, y, false, reportColor, playerName + errorStr, Conversions.ToString(totalCount), "[]", "" + Conversions.ToString(widesCount) + " (" + Utils.makeRatioString(widesCount, totalCount) + ")", "" + Conversions.ToString(goalCount) + "-" + Conversions.ToString(pointCount) + " (" + Utils.makeRatioString(goalCount * 3 + pointCount, totalCount) + ")", "" + Conversions.ToString(turnoverCount) + " (" + Utils.makeRatioString(turnoverCount, totalCount) + ")", "[]", "" + Conversions.ToString(tcGoalCount) + "-" + Conversions.ToString(tcPointCount), "[]", Strings.Format(-(((goalCount - tcGoalCount) * 3 + pointCount - tcPointCount)), "profit 0;loss 0") + " (" + Utils.makeRatioString(-((goalCount - tcGoalCount) * 3 + pointCount - tcPointCount), totalCount) + ")");
            }
            else
            {
                Utils.rowOfLabelsInGridColored(grdEvents, y, false, reportColor, playerName + errorStr, Conversions.ToString(totalCount), "[]", "" + Conversions.ToString(widesCount) + " (" + Utils.makeRatioString(widesCount, totalCount) + ")", "" + Conversions.ToString(goalCount) + "-" + Conversions.ToString(pointCount) + " (" + Utils.makeRatioString(goalCount * 3 + pointCount, totalCount) + ")", "" + Conversions.ToString(turnoverCount) + " (" + Utils.makeRatioString(turnoverCount, totalCount) + ")", "[]", "" + Conversions.ToString(tcWidesCount), "" + Conversions.ToString(tcGoalCount) + "-" + Conversions.ToString(tcPointCount), "" + Conversions.ToString(tcTurnoverCount), "[]", Strings.Format((goalCount - tcGoalCount) * 3 + pointCount - tcPointCount, "profit 0;loss 0") + " (" + Utils.makeRatioString((goalCount - tcGoalCount) * 3 + pointCount - tcPointCount, totalCount) + ")");
            }
            return 1;
        }
        
        public void showReport(string reportMode = "Possessions")
        {
            grdEvents.Children.Clear();
            grdEvents.ColumnDefinitions.Clear();
            grdEvents.RowDefinitions.Clear();

            var allEvents = DataStorage.getAllEvents();
            
            List<MatchEvent> matchEvents = new List<MatchEvent>(from e in allEvents where matchIds.Contains(e.matchId) select e);

            List<MatchEvent> eventsKO = (from e in matchEvents where e.anType == 1 orderby e.timeInVideo.getTimeForSorting() select e).ToList();

            int y = 1;
            bool reverseTeams;
            if (Operators.CompareString(reportMode, "Possessions", false) == 0)
            {
                Utils.addColumnsToGrid(ref grdEvents, new[] {150, 120, 14, 120, 120, 120, 14, 120, 14, 120});
                Utils.rowOfLabelsInGrid(grdEvents, 0, "Player", "Turnovers", "", "Wides Conceded", "Scores Conceded", "Turnovers Back", "", "Scores after TO Back", "", "Total scores");
                SP_Possessions spPossessions = new SP_Possessions();  // use this is order to reset eTypesFound map
                
                foreach (var playerName in playerList)
                {
                    y += lineForPlayer(playerName, matchEvents, eventsKO, y, spPossessions, Utils.makeList("NG", "NG X", "SA", "GS L", "LB L", "OP L"), 0, false, false);
                }
                
                y += lineForPlayer("Whole team", matchEvents, eventsKO, y, spPossessions, Utils.makeList("NG", "NG X", "SA", "GS L", "LB L", "OP L"), 0, false, false);
                return;
            }
            else if (Operators.CompareString(reportMode, "B1+B2+F+SB", false) == 0 | Operators.CompareString(reportMode, "B1", false) == 0 | Operators.CompareString(reportMode, "B2", false) == 0 | Operators.CompareString(reportMode, "F", false) == 0 | Operators.CompareString(reportMode, "SB", false) == 0 | Operators.CompareString(reportMode, "ML", false) == 0)
            {
                Utils.addColumnsToGrid(ref grdEvents, new[] {150, 120, 14, 120, 120, 120, 14, 120, 14, 120});
                Utils.rowOfLabelsInGrid(grdEvents, 0, "Player", "Breaches", "", "Wides Conceded", "Scores Conceded", "Turnovers Back", "", "Scores after TO Back", "", "Total scores");
                reverseTeams = false;
            }
            else
            {
                Utils.addColumnsToGrid(ref grdEvents, new[] {150, 120, 14, 120, 120, 120, 14, 120, 120, 125, 14, 120});
                Utils.rowOfLabelsInGrid(grdEvents, 0, "Player", "Interceptions", "", "Wides", "Scores", "Turnovers", "", "Wides Conceded", "Scores Conceded", "Turnovers Back", "", "Total scores");
                reverseTeams = true;
            }

            List<string> eventsOfInterest;
            switch (reportMode)
            {
                case "B1+B2+F+SB": eventsOfInterest = Utils.makeList("B1", "B2", "F", "SB"); break;
                case "B1":         eventsOfInterest = Utils.makeList("B1"); break;
                case "B2":         eventsOfInterest = Utils.makeList("B2"); break;  
                case "F":          eventsOfInterest = Utils.makeList("F"); break;
                case "SB":         eventsOfInterest = Utils.makeList("SB"); break;
                case "ML":         eventsOfInterest = Utils.makeList("ML"); break;
                case "MI":         eventsOfInterest = Utils.makeList("MI"); break;
                case "SI":         eventsOfInterest = Utils.makeList("SI"); break;
                case "Dis":        eventsOfInterest = Utils.makeList("Dis"); break;
                case "Int":        eventsOfInterest = Utils.makeList("Int"); break;
                case "MI+Dis+Int": eventsOfInterest = Utils.makeList("MI", "Dis", "Int"); break;

                default: throw new Exception("Wrong Turnover Report mode: " + reportMode);
            }
            int timeOffsetValue;
            if (reportMode.Contains("SB"))
            {
                timeOffsetValue = -10;
            }
            else
            {
                timeOffsetValue = -2;
            }

            SP_BreachInterceptions sp = new SP_BreachInterceptions(); // use this is order to reset eTypesFound map

            foreach (var playerName in playerList)
            {
                y += lineForPlayer(playerName, matchEvents, eventsKO, y, sp, eventsOfInterest, timeOffsetValue, true, reverseTeams);
            }

            y += lineForPlayer(m.team1 + " - Systematic", matchEvents, eventsKO, y, sp, eventsOfInterest, timeOffsetValue, true, reverseTeams);
            y += lineForPlayer("Whole team", matchEvents, eventsKO, y, sp, eventsOfInterest, timeOffsetValue, true, reverseTeams); // no filters used for Whole Team
        }
		
        // Function to recalculate data on further print (for Issue #108)
        public static List<int> getReportData(string playerName, int matchId, string reportMode = "Possessions")
        {
            var allEvents = DataStorage.getAllEvents();
            
            List<MatchEvent> matchEvents = new List<MatchEvent>(from e in allEvents where matchId == e.matchId select e);
            var m = DataStorage.getMatch(matchId);

            List<MatchEvent> eventsKO = (from e in matchEvents where e.anType == 1 orderby e.timeInVideo.getTimeForSorting() select e).ToList();

            bool reverseTeams;
            if (Operators.CompareString(reportMode, "Possessions", false) == 0)
            {
                var spPossessions = new SP_Possessions();
                // use this is order to reset eTypesFound map
                return lineForPlayerData(playerName, matchEvents, eventsKO, spPossessions, Utils.makeList("NG", "NG X", "SA", "GS L", "LB L", "OP L"), 0, false, false, m);
            }
            else if (Operators.CompareString(reportMode, "B1+B2+F+SB", false) == 0 | Operators.CompareString(reportMode, "B1", false) == 0 | Operators.CompareString(reportMode, "B2", false) == 0 | Operators.CompareString(reportMode, "F", false) == 0 | Operators.CompareString(reportMode, "SB", false) == 0 | Operators.CompareString(reportMode, "ML", false) == 0)
            {
                reverseTeams = false;
            }
            else
            {
                reverseTeams = true;
            }

            List<string> eventsOfInterest;
            switch (reportMode)
            {
                case "B1+B2+F+SB": eventsOfInterest = Utils.makeList("B1", "B2", "F", "SB"); break;
                case "B1":         eventsOfInterest = Utils.makeList("B1"); break;
                case "B2":         eventsOfInterest = Utils.makeList("B2"); break;  
                case "F":          eventsOfInterest = Utils.makeList("F"); break;
                case "SB":         eventsOfInterest = Utils.makeList("SB"); break;
                case "ML":         eventsOfInterest = Utils.makeList("ML"); break;
                case "MI":         eventsOfInterest = Utils.makeList("MI"); break;
                case "SI":         eventsOfInterest = Utils.makeList("SI"); break;
                case "Dis":        eventsOfInterest = Utils.makeList("Dis"); break;
                case "Int":        eventsOfInterest = Utils.makeList("Int"); break;
                case "MI+Dis+Int": eventsOfInterest = Utils.makeList("MI", "Dis", "Int"); break;

                default: throw new Exception("Wrong Turnover Report mode: " + reportMode);
            }

            int timeOffsetValue;
            if (reportMode.Contains("SB"))
            {
                timeOffsetValue = -10;
            }
            else
            {
                timeOffsetValue = -2;
            }

            SP_BreachInterceptions sp = new SP_BreachInterceptions(); // use this is order to reset eTypesFound map
            return lineForPlayerData(playerName, matchEvents, eventsKO, sp, eventsOfInterest, timeOffsetValue, true, reverseTeams, m);
        }
        
        private static List<int> lineForPlayerData(string playerName, List<MatchEvent> matchEvents, List<MatchEvent> eventsKO, StatisticsPage page, List<string> eventsOfInterest, int timeOffsetForEventOI, bool limitByNextEvent, bool reverseTeams, Match m)
        {
            int i;
            int totalCount = 0;
            int widesCount = 0;
            int goalCount = 0;
            int pointCount = 0;
            int tcWidesCount = 0;
            int tcGoalCount = 0;
            int tcPointCount = 0;
            int turnoverCount = 0;
            int reportColor = 0;
            string errorStr = "";

            LeftPanelObject lpo;
            if (Operators.CompareString(playerName, "Whole team", false) != 0)
            {
                lpo = new LeftPanelObject(playerName, null, null);
            }
            else
            {
                lpo = new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, m.team1, null, null);
                reportColor = 14593663;
            }

            List<MatchEvent> filteredEvents = (from el in page.filterByObject(lpo, matchEvents) orderby el.timeInVideo.getTimeForSorting() orderby el.matchId select el).ToList();
            filteredEvents = (from el in filteredEvents where eventsOfInterest.Contains(el.eType) select el).ToList();
            
            for (i = 0; i < filteredEvents.Count; i++)
            {
                var e = filteredEvents[i];
                
                MatchEvent nextEvent = null;
                if (i < filteredEvents.Count - 1)
                {
                    nextEvent = filteredEvents[i + 1];
                }

                // no next events in other matches
                if (nextEvent != null && nextEvent.matchId != e.matchId)
                {
                    nextEvent = null;
                }

                string outcome;
                if (limitByNextEvent & (nextEvent != null))
                {
                    outcome = getOutcome(eventsKO, e.matchId, e.timeInVideo.getTimeForSorting() + timeOffsetForEventOI, reverseTeams, nextEvent.timeInVideo.getTimeForSorting() + timeOffsetForEventOI);
                }
                else
                {
                    outcome = getOutcome(eventsKO, e.matchId, e.timeInVideo.getTimeForSorting() + timeOffsetForEventOI, reverseTeams, 1000000);
                }

                if ((Window1.timeFilterEnabled & (e.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd | e.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) == false)
                {
                    totalCount++;
                    if (Operators.CompareString(outcome, "G", false) == 0)
                    {
                        goalCount++;
                    }
                    else if (Operators.CompareString(outcome, "P", false) == 0)
                    {
                        pointCount++;
                    }
                    else if (Operators.CompareString(outcome, "W", false) == 0)
                    {
                        widesCount++;
                    }
                    else if (Operators.CompareString(outcome, "T", false) == 0)
                    {
                        turnoverCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-G", false) == 0)
                    {
                        turnoverCount++;
                        tcGoalCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-P", false) == 0)
                    {
                        turnoverCount++;
                        tcPointCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-W", false) == 0)
                    {
                        turnoverCount++;
                        tcWidesCount++;
                    }
                    else if (Operators.CompareString(outcome, "T-T", false) == 0)
                    {
                        turnoverCount++;
                    }
                    else if (Operators.CompareString(outcome, "NC", false) == 0 | Operators.CompareString(outcome, "EL", false) == 0)
                    {
                        totalCount--;
                    }
                    else if (Operators.CompareString(outcome, "Error", false) == 0 & (Operators.CompareString(playerName, "Whole team", false) == 0) == false)
                    {
                        errorStr = "|Error for " + e.player + " - " + e.getDescription(true, true);
                        reportColor = 16740464;
                        totalCount--;
                    }
                }
            }
            
            if (playerName.ToLower().Contains("systematic") & totalCount == 0)
            {
                return Utils.makeList(0, 0, 0);
            }

            if (reverseTeams == false)
            {
                return Utils.makeList(totalCount, goalCount, pointCount);
            }
            else
            {
                return Utils.makeList(totalCount, tcGoalCount, tcPointCount);
            }
        }
        
        private void reportMode_Click(object sender, RoutedEventArgs e)
        {
            showReport(Conversions.ToString(((RadioButton)e.Source).Content));
        }    

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            var document = new MigraDocCore.DocumentObjectModel.Document();
            Window1.exportGridToPDF(grdEvents, Window1.newPDFTable(document.AddSection()), 0, 0);
            Window1.finalizeAndSavePDF(document, m.team1 + " vs " + m.team2 + " " + m.competition + " - " + Title);
        }
    }
}
