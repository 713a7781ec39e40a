#pragma warning disable
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace FootballStats
{
    public partial class PosPhaseReport : Window
    {

        // Fields
        private int sortIndex;
        public bool inStatsMode;
        public List<int> matchIdList;
        public List<string> playerList;
        public bool modeShort;
        public int teamIdx;
        public int lastNPossessions;
        public int numberOfPlayersInCombination;
        private int oldColumn;

        // Methods
        public PosPhaseReport()
        {
            this.Loaded += new RoutedEventHandler(this.PosPhaseReport_Loaded);
            this.sortIndex = -1;
            this.inStatsMode = false;
            this.modeShort = false;
            this.teamIdx = 0;
            this.lastNPossessions = 0;
            this.numberOfPlayersInCombination = 1;
            this.oldColumn = -1;
            this.InitializeComponent();
        }
        public void setColumnsBold(Grid grd, int col1, int col2)
        {
            IEnumerator enumerator = null;
            try
            {
                enumerator = grd.Children.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    object child = RuntimeHelpers.GetObjectValue(enumerator.Current);
                    if ((child is Label) && (Grid.GetRow((UIElement)child) > 1) & (Grid.GetColumn((UIElement)child) > 0))
                    {
                        if ((Grid.GetColumn((UIElement)child) == col1) | (Grid.GetColumn((UIElement)child) == col2))
                        {
                            ((Label)child).FontWeight = FontWeights.Bold;
                            continue;
                        }
                        ((Label)child).FontWeight = FontWeights.Normal;
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
        }
        private bool isCorrectMatch(string posEvent, string koEvent)
        {
            if (((Operators.CompareString(posEvent, "NG", false) == 0) || (Operators.CompareString(posEvent, "NG X", false) == 0)) || (Operators.CompareString(posEvent, "LB L", false) == 0))
            {
                return (koEvent.StartsWith("T") | Operators.CompareString(koEvent, "EL", false) == 0);
            }
            if ((Operators.CompareString(posEvent, "PP G", false) == 0) || (Operators.CompareString(posEvent, "PP FP G", false) == 0))
            {
                return koEvent.EndsWith(" G");
            }
            if ((Operators.CompareString(posEvent, "PP P", false) == 0) || (Operators.CompareString(posEvent, "PP FP P", false) == 0) || (Operators.CompareString(posEvent, "PP 2P", false) == 0) || (Operators.CompareString(posEvent, "PP FP 2P", false) == 0))
            {
                return koEvent.EndsWith(" P");
            }
            if (Operators.CompareString(posEvent, "PP SF G", false) == 0)
            {
                return (koEvent.EndsWith(" G") & (koEvent.StartsWith("F ") | koEvent.StartsWith("AM ")));
            }
            if ((Operators.CompareString(posEvent, "PP SF P", false) == 0) || (Operators.CompareString(posEvent, "PP SF 2P", false) == 0))
            {
                return (koEvent.EndsWith(" P") & (koEvent.StartsWith("F ") | koEvent.StartsWith("AM ")));
            }
            if (Operators.CompareString(posEvent, "PP SF NS", false) == 0)
            {
                return (((koEvent.EndsWith(" NS") | koEvent.EndsWith(" W")) | koEvent.Contains(" ShL")) | koEvent.Contains(" SPL")) & (koEvent.StartsWith("F ") | koEvent.StartsWith("AM "));
            }
            if (Operators.CompareString(posEvent, "PP SF S", false) == 0)
            {
                return (koEvent.Contains(" ShL") | koEvent.Contains(" SPL")) & (koEvent.StartsWith("F ") | koEvent.StartsWith("AM "));
            }
            if ((Operators.CompareString(posEvent, "PP FP NS", false) == 0) || (Operators.CompareString(posEvent, "PP FP S", false) == 0))
            {
                return true;
            }
            if (Operators.CompareString(posEvent, "OP L", false) == 0)
            {
                return (koEvent.Contains(" ShL") | koEvent.Contains(" SPL")) & (koEvent.StartsWith("PS ") | koEvent.StartsWith("GS "));
            }
            if (Operators.CompareString(posEvent, "GS L", false) == 0)
            {
                return ((koEvent.Contains(" ShL") | koEvent.Contains(" SPL")) | koEvent.Contains(" RbL")) & koEvent.StartsWith("GS ");
            }
            if (Operators.CompareString(posEvent, "W", false) == 0)
            {
                return koEvent.EndsWith(" W");
            }
            if (Operators.CompareString(posEvent, "SA", false) == 0)
            {
                return (koEvent.Contains(" ShL") | koEvent.Contains(" SPL"));
            }
            return false;
        }

        private bool isPlayerPresentAt(Match m, string playerName, MatchEventTimestamp t)
        {
            if (!m.playersTeam1.Exists(delegate (PlayerInTeam plt) {
                return Operators.CompareString(plt.playerName, playerName, false) == 0;
            }) & !m.playersTeam2.Exists(delegate (PlayerInTeam plt) {
                return Operators.CompareString(plt.playerName, playerName, false) == 0;
            }))
            {
                return false;
            }
            List<MatchEvent> list = (from ev in DataStorage.getAllEvents(false)
                                     where (((ev.matchId == m.id) & (ev.anType == 12)) & (Operators.CompareString(ev.player, playerName, false) == 0))
                                     select ev).ToList<MatchEvent>();
            list.Sort(delegate (MatchEvent a0, MatchEvent a1) {
                return Conversions.ToInteger(MatchEvent.compare(a0, a1));
            });
            if (list.Count == 0)
            {
                return true;
            }
            bool present = false;
            if (Operators.CompareString(list[0].eType, "In", false) == 0)
            {
                present = false;
            }
            else
            {
                present = true;
            }
            foreach (MatchEvent current in list)
            {
                if (current.timeInVideo.getTimeForSorting() > t.getTimeForSorting())
                {
                    break;
                }
                if (Operators.CompareString(current.eType, "In", false) == 0)
                {
                    present = true;
                }
                if (Operators.CompareString(current.eType, "Out", false) == 0)
                {
                    present = false;
                }
            }
            return present;
        }
        private bool isPlayersPosition(Match m, string playerName, MatchEventTimestamp t, string positionName)
        {
            if (!m.playersTeam1.Exists(delegate (PlayerInTeam plt) {
                return Operators.CompareString(plt.playerName, playerName, false) == 0;
            }) & !m.playersTeam2.Exists(delegate (PlayerInTeam plt) {
                return Operators.CompareString(plt.playerName, playerName, false) == 0;
            }))
            {
                return false;
            }
            positionName = positionName.Substring(0, positionName.IndexOf(" "));
            List<MatchEvent> list = (from ev in DataStorage.getAllEvents(false)
                                     where (((ev.matchId == m.id) & ((ev.anType == 12) | (ev.anType == 14))) & (Operators.CompareString(ev.player, playerName, false) == 0))
                                     select ev).ToList<MatchEvent>();
            list.Sort(delegate (MatchEvent a0, MatchEvent a1) {
                return Conversions.ToInteger(MatchEvent.compare(a0, a1));
            });
            bool inPosition = false;
            foreach (MatchEvent current in list)
            {
                if (current.timeInVideo.getTimeForSorting() > t.getTimeForSorting())
                {
                    break;
                }
                if (Operators.CompareString(current.eType, positionName, false) == 0)
                {
                    inPosition = true;
                    continue;
                }
                inPosition = false;
            }
            return inPosition;
        }
        public void showEvents()
        {
            this.grdEvents.RowDefinitions.Clear();
            this.grdEvents.ColumnDefinitions.Clear();
            this.grdEvents.Children.Clear();
            string sTeam = "";
            if (this.teamIdx == 0)
            {
                sTeam = DataStorage.getMatch(this.matchIdList[0]).team1;
            }
            else
            {
                sTeam = DataStorage.getMatch(this.matchIdList[0]).team2;
            }
            List<MatchEvent> events = new List<MatchEvent>(from ev in DataStorage.getAllEvents(false)
                                                         where (this.matchIdList.Contains(ev.matchId) & (ev.anType == 2)) & (Operators.CompareString(ev.team, sTeam, false) == 0)
                                                         orderby ev.timeInVideo.getTimeForSorting()
                                                         orderby ev.matchId
                                                         select ev);
            if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(this.chkPlayerFilter.IsChecked, Operators.CompareObjectNotEqual(this.cmbPlayerFilterName.SelectedValue, "", false)), Operators.CompareObjectNotEqual(this.cmbPlayerFilterOption.SelectedValue, "", false))))
            {
                if (Operators.ConditionalCompareObjectEqual(this.cmbPlayerFilterOption.SelectedValue, "playing", false))
                {
                    events = (from ev in events
                            where this.isPlayerPresentAt(DataStorage.getMatch(ev.matchId), Conversions.ToString(this.cmbPlayerFilterName.SelectedValue), ev.timeInVideo)
                            select ev).ToList<MatchEvent>();
                }
                else if (Operators.ConditionalCompareObjectEqual(this.cmbPlayerFilterOption.SelectedValue, "not playing", false))
                {
                    events = (from ev in events
                            where !this.isPlayerPresentAt(DataStorage.getMatch(ev.matchId), Conversions.ToString(this.cmbPlayerFilterName.SelectedValue), ev.timeInVideo)
                            select ev).ToList<MatchEvent>();
                }
                else if (Operators.ConditionalCompareObjectNotEqual(this.cmbPlayerFilterOption.SelectedValue, "", false))
                {
                    events = (from ev in events
                            where this.isPlayersPosition(DataStorage.getMatch(ev.matchId), Conversions.ToString(this.cmbPlayerFilterName.SelectedValue), ev.timeInVideo, Conversions.ToString(this.cmbPlayerFilterOption.SelectedValue))
                            select ev).ToList<MatchEvent>();
                }
            }
            if (this.modeShort)
            {
                int[] widths = new int[30];
                widths[0] = 220;
                widths[1] = 40;
                widths[2] = 0;
                widths[3] = 0;
                widths[4] = 0;
                widths[5] = 0;
                widths[6] = 0;
                widths[7] = 75;
                widths[8] = 60;
                widths[9] = 40;
                widths[10] = 60;
                widths[11] = 60;
                widths[12] = 5;
                widths[13] = 60;
                widths[14] = 60;
                widths[15] = 60;
                widths[16] = 60;
                widths[17] = 60;
                widths[18] = 5;
                widths[19] = 40;
                widths[20] = 0;
                widths[21] = 0;
                widths[22] = 0;
                widths[23] = 0;
                widths[24] = 0;
                widths[25] = 75;
                widths[26] = 60;
                widths[27] = 40;
                widths[28] = 60;
                widths[29] = 60;
                Utils.addColumnsToGrid(ref this.grdEvents, widths);
            }
            else
            {
                int[] widths = new int[30];
                widths[0] = 220;
                widths[1] = 40;
                widths[2] = 40;
                widths[3] = 40;
                widths[4] = 30;
                widths[5] = 30;
                widths[6] = 30;
                widths[7] = 75;
                widths[8] = 60;
                widths[9] = 40;
                widths[10] = 60;
                widths[11] = 60;
                widths[12] = 10;
                widths[13] = 0;
                widths[14] = 0;
                widths[15] = 0;
                widths[16] = 0;
                widths[17] = 0;
                widths[18] = 0;
                widths[19] = 40;
                widths[20] = 40;
                widths[21] = 40;
                widths[22] = 30;
                widths[23] = 30;
                widths[24] = 30;
                widths[25] = 75;
                widths[26] = 60;
                widths[27] = 40;
                widths[28] = 60;
                widths[29] = 60;
                Utils.addColumnsToGrid(ref this.grdEvents, widths);
            }
            Utils.addRowToGrid(ref this.grdEvents, 25);
            int row = 0;
            Utils.editRowOfLabelsInGridWithHandler(this.grdEvents, new MouseButtonEventHandler(this.sortByLabel_Click), 0, 0, new string[] {
                "Player",
                "Total",
                "SfP|Scored from Play",
                "W/M|Wide/miss",
                "TO|Turnover",
                "SF|Scored frees",
                "MF|Missed frees",
                "Total score",
                "Raw score",
                "Exp|Expected Score",
                "No score",
                "Shots",
                "[]",
                "Total",
                "Raw",
                "Exp",
                "No score",
                "Shots",
                "[]",
                "Total",
                "SfP|Scored from Play",
                "W/M|Wide/miss",
                "TO|Turnover",
                "SF|Scored frees",
                "MF|Missed frees",
                "Total score",
                "Raw score",
                "Exp|Expected Score",
                "No score",
                "Shots"
            });
            row++;
            Utils.addRowToGrid(ref this.grdEvents, 25);
            Utils.labelInGrid(this.grdEvents, 1, row, "  with player", false, 0xdeae7f, 11).FontSize = 11;
            Utils.labelInGrid(this.grdEvents, 19, row, "  without player", false, 0xdeae7f, 11).FontSize = 11;
            row++;
            List<PosPhaseReport.PosPhase> phases = this.getPosPhases(events);
            if (this.lastNPossessions > 0)
            {
                foreach (PosPhaseReport.PosPhase current in phases)
                {
                    if (current.players.Count > this.lastNPossessions)
                    {
                        current.players = current.players.GetRange(checked(current.players.Count - this.lastNPossessions), this.lastNPossessions);
                    }
                }
            }
            if (this.chkCountEnds.IsChecked == false)
            {
                phases.RemoveAll(delegate (PosPhaseReport.PosPhase ph) {
                    return ph.outcome == PosPhaseReport.PosPhase.PosPhaseOutcome.EndOfMatch;
                });
            }
            PosPhaseReport.PosPhaseReportLine reportLine = this.getReportLine(new List<string>(), phases);
            int combinationThreshold = 0;
            combinationThreshold = checked((int)Math.Round(reportLine.w.total * 0.25));
            List<string> combinablePlayers = new List<string>();
            List<List<string>> playerGroups = new List<List<string>>();
            foreach (string player in this.playerList)
            {
                PosPhaseReport.PosPhaseReportLine line = this.getReportLine(Utils.makeList<string>(new string[] { player }), phases);
                if (line.w.total > combinationThreshold)
                {
                    combinablePlayers.Add(player);
                }
                if (!this.inStatsMode | line.w.total > 5)
                {
                    playerGroups.Add(Utils.makeList<string>(new string[] { player }));
                }
            }
            if (this.numberOfPlayersInCombination > 1)
            {
                foreach (string first in combinablePlayers)
                {
                    foreach (string second in combinablePlayers)
                    {
                        if (Operators.CompareString(second, first, false) == 0)
                        {
                            break;
                        }
                        playerGroups.Add(Utils.makeList<string>(new string[] { first, second }));
                        if (this.numberOfPlayersInCombination > 2)
                        {
                            foreach (string third in combinablePlayers)
                            {
                                if (Operators.CompareString(third, second, false) == 0)
                                {
                                    break;
                                }
                                playerGroups.Add(Utils.makeList<string>(new string[] { first, second, third }));
                                if (this.numberOfPlayersInCombination > 3)
                                {
                                    foreach (string fourth in combinablePlayers)
                                    {
                                        if (Operators.CompareString(fourth, third, false) == 0)
                                        {
                                            break;
                                        }
                                        playerGroups.Add(Utils.makeList<string>(new string[] { first, second, third, fourth }));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            var lineSortValues = new Dictionary<PosPhaseReport.PosPhaseReportLine, double>();
            int lineCount = 0;
            foreach (List<string> names in playerGroups)
            {
                PosPhaseReport.PosPhaseReportLine groupLine = this.getReportLine(names, phases);
                if (checked(groupLine.w.total + groupLine.wo.total) > 0)
                {
                    if (this.sortIndex >= 0)
                    {
                        lineSortValues.Add(groupLine, groupLine.sortIndex[this.sortIndex]);
                    }
                    else
                    {
                        lineSortValues.Add(groupLine, checked(0 - lineCount));
                    }
                    lineCount = checked(lineCount + 1);
                }
            }
            foreach (PosPhaseReport.PosPhaseReportLine current in (from el in lineSortValues
                                                                   orderby el.Value descending
                                                                   select el.Key).Take<PosPhaseReport.PosPhaseReportLine>(50))
            {
                Utils.addRowToGrid(ref this.grdEvents, 26);
                if (current.playerNames.Count == 2)
                {
                    this.showReportLine(current, row, Utils.makeList<PosPhaseReport.PosPhaseReportLine>(new PosPhaseReport.PosPhaseReportLine[] {this.getReportLine(Utils.makeList<string>(new string[] { current.playerNames[0] }), phases),
                    this.getReportLine(Utils.makeList<string>(new string[] { current.playerNames[1] }), phases)}));
                }
                else
                {
                    this.showReportLine(current, row, null);
                }
                row = checked(row + 1);
            }
            this.showReportLine(this.getReportLine(null, phases), row, null);
            row = checked(row + 1);
            Utils.makeColumnBold(this.grdEvents, 0);
            if (!this.modeShort & (events.Count > 0))
            {
                Utils.addRowToGrid(ref this.grdEvents, 25);
                row = checked(row + 1);
                List<int> scoreForTime = SP_Kickouts.getScoreForTime(DataStorage.getMatch(events[0].matchId), 1000000);
                List<int> posScore = SP_Goals.getScoreForTimePos(DataStorage.getMatch(events[0].matchId), 0, 1000000);
                Utils.addRowToGrid(ref this.grdEvents, 25);
                Label label = Utils.labelInGrid(this.grdEvents, 0, row, "Score from Possessions: " + posScore[0].ToString() + "-" + posScore[1].ToString() + ", from Zonal Kick-outs: " + scoreForTime[0].ToString() + "-" + scoreForTime[1].ToString(), false, 0, 40);
                label.FontSize = 11;
                if (!((scoreForTime[0] == posScore[0]) && (scoreForTime[1] == posScore[1])))
                {
                    label.Background = Brushes.LightPink;
                }
                row = checked(row + 1);
                int phaseIndex = 0;
                string outcomeText = "Error";
                foreach (PosPhaseReport.PosPhase phase in phases)
                {
                    switch (phase.outcome)
                    {
                        case PosPhaseReport.PosPhase.PosPhaseOutcome.EndOfMatch:
                            outcomeText = "end of half/match";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.Goal:
                            outcomeText = "goal";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.Point:
                            outcomeText = "point";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.TwoPoints:
                            outcomeText = "2 points";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.ScoredFree:
                            outcomeText = "scored free";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.Turnover:
                            outcomeText = "no score";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.Wide:
                            outcomeText = "no score";
                            break;

                        case PosPhaseReport.PosPhase.PosPhaseOutcome.MissedFree:
                            outcomeText = "missed free";
                            break;
                    }
                    Utils.addRowToGrid(ref this.grdEvents, 26);
                    label = Utils.labelInGrid(this.grdEvents, 0, row, "Possession phase " + checked(phaseIndex + 1).ToString() + " - " + phase.posCount.ToString() + " possessions - " + outcomeText + " (" + phase.lastEventType + " - " + phase.players[checked(phase.players.Count - 1)] + ")", false, 0, 21);
                    label.FontSize = 11;
                    if (Operators.CompareString(phase.correspondingKOEvent, "", false) != 0)
                    {
                        string scoreOutcome = phase.correspondingKOEvent.Substring(checked(phase.correspondingKOEvent.IndexOf("with ") + 5));
                        if (this.isCorrectMatch(phase.lastEventType, scoreOutcome))
                        {
                            Utils.labelInGrid(this.grdEvents, 10, row, phase.correspondingKOEvent, false, 0, 15).FontSize = 11;
                        }
                        else
                        {
                            label = Utils.labelInGrid(this.grdEvents, 10, row, phase.correspondingKOEvent, false, 0, 15);
                            label.FontSize = 11;
                            label.ToolTip = "Error near event: " + phase.lastEventType + " - " + phase.players[checked(phase.players.Count - 1)];
                            label.Background = Brushes.LightPink;
                        }
                    }
                    row = checked(row + 1);
                    phaseIndex = checked(phaseIndex + 1);
                }
            }
        }
        private List<PosPhaseReport.PosPhase> getPosPhases(List<MatchEvent> events)
        {
            PosPhaseReport.PosPhase phase = new PosPhaseReport.PosPhase();
            var expSByPosNumber = new Dictionary<int, List<double>>();
            List<PosPhaseReport.PosPhase> phases = new List<PosPhaseReport.PosPhase>();
            List<string> correspondingKOEvent = new List<string>();
            Dictionary<int, int> koCount = new Dictionary<int, int>();
            Dictionary<int, int> koOffset = new Dictionary<int, int>();
            foreach (int matchId in (from ev in events
                                  select ev.matchId).Distinct<int>())
            {
                koCount.Add(matchId, 0);
            }
            bool closeEnded = true;
            int lastMatchId = -1;
            Match.GameTypeEnum gameType = Match.GameTypeEnum.MensFootball;
            if (events.Count > 0)
            {
                gameType = DataStorage.getMatch(events[0].matchId).gameType;
            }
            SP_Kickouts kickouts = new SP_Kickouts();
            foreach (int matchNumber in this.matchIdList)
            {
                var koEvents = (from ev in DataStorage.getAllEvents(false)
                             where ((ev.matchId == matchNumber) & (ev.anType == 1))
                             orderby ev.timeInVideo.getTimeForSorting()
                             select ev).ToList<MatchEvent>();
                if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(this.chkPlayerFilter.IsChecked, Operators.CompareObjectNotEqual(this.cmbPlayerFilterName.SelectedValue, "", false)), Operators.CompareObjectNotEqual(this.cmbPlayerFilterOption.SelectedValue, "", false))))
                {
                    if (Operators.ConditionalCompareObjectEqual(this.cmbPlayerFilterOption.SelectedValue, "playing", false))
                    {
                        koEvents = (from ev in koEvents
                                 where this.isPlayerPresentAt(DataStorage.getMatch(ev.matchId), Conversions.ToString(this.cmbPlayerFilterName.SelectedValue), ev.timeInVideo)
                                 select ev).ToList<MatchEvent>();
                    }
                    else if (Operators.ConditionalCompareObjectEqual(this.cmbPlayerFilterOption.SelectedValue, "not playing", false))
                    {
                        koEvents = (from ev in koEvents
                                 where !this.isPlayerPresentAt(DataStorage.getMatch(ev.matchId), Conversions.ToString(this.cmbPlayerFilterName.SelectedValue), ev.timeInVideo)
                                 select ev).ToList<MatchEvent>();
                    }
                    else if (Operators.ConditionalCompareObjectNotEqual(this.cmbPlayerFilterOption.SelectedValue, "", false))
                    {
                        koEvents = (from ev in koEvents
                                 where this.isPlayersPosition(DataStorage.getMatch(ev.matchId), Conversions.ToString(this.cmbPlayerFilterName.SelectedValue), ev.timeInVideo, Conversions.ToString(this.cmbPlayerFilterOption.SelectedValue))
                                 select ev).ToList<MatchEvent>();
                    }
                }
                koOffset.Add(matchNumber, correspondingKOEvent.Count);
                expSByPosNumber.Add(matchNumber, kickouts.getKOPosMix(DataStorage.getMatch(matchNumber), ref correspondingKOEvent, koEvents, this.teamIdx));
            }
            foreach (MatchEvent ev in events)
            {
                if (((phase.posCount > 0) & closeEnded) & (ev.timeInVideo.matchHalf == 2))
                {
                    phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.EndOfMatch;
                    phases.Add(phase);
                    phase = new PosPhaseReport.PosPhase();
                    closeEnded = false;
                }
                if ((phase.posCount > 0) & (ev.matchId != lastMatchId))
                {
                    phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.EndOfMatch;
                    phases.Add(phase);
                    phase = new PosPhaseReport.PosPhase();
                    closeEnded = true;
                }
                if ((phase.players.Count == 0) || (Operators.CompareString(phase.players[checked(phase.players.Count - 1)], ev.player, false) != 0))
                {
                    if ((gameType == Match.GameTypeEnum.MensFootball) | (gameType == Match.GameTypeEnum.LadiesFootball))
                    {
                        phase.players.Add(ev.player);
                    }
                    else if (!((Operators.CompareString(ev.eType, "St B C-L", false) == 0) | (Operators.CompareString(ev.eType, "Sl B C-L", false) == 0) | (Operators.CompareString(ev.eType, "FB C-L", false) == 0) | (Operators.CompareString(ev.eType, "HB SC-L", false) == 0) | (Operators.CompareString(ev.eType, "HB C-LB", false) == 0) | (Operators.CompareString(ev.eType, "HB C-LC", false) == 0)))
                    {
                        phase.players.Add(ev.player);
                    }
                }
                phase.posCount = checked(phase.posCount + 1);
                phase.lastEventType = ev.eType;
                lastMatchId = ev.matchId;
                if ((gameType == Match.GameTypeEnum.MensFootball) || (gameType == Match.GameTypeEnum.LadiesFootball))
                {
                    if ((((Operators.CompareString(ev.eType, "PP G", false) == 0) || (Operators.CompareString(ev.eType, "PP SF G", false) == 0)) || (Operators.CompareString(ev.eType, "PP FP G", false) == 0)) || (Operators.CompareString(ev.eType, "GS 45 G", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Goal;
                    }
                    if ((Operators.CompareString(ev.eType, "PP P", false) == 0) || (Operators.CompareString(ev.eType, "PP FP P", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Point;
                    }
                    if ((Operators.CompareString(ev.eType, "PP 2P", false) == 0) || (Operators.CompareString(ev.eType, "PP SF 2P", false) == 0) || (Operators.CompareString(ev.eType, "PP FP 2P", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.TwoPoints;
                    }
                    if (((Operators.CompareString(ev.eType, "PP SF P", false) == 0) || (Operators.CompareString(ev.eType, "PP SF", false) == 0)) || (Operators.CompareString(ev.eType, "GS 45 P", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.ScoredFree;
                    }
                    if ((Operators.CompareString(ev.eType, "NG", false) == 0) || (Operators.CompareString(ev.eType, "NG X", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Turnover;
                    }
                    if (((((((Operators.CompareString(ev.eType, "W", false) == 0) || (Operators.CompareString(ev.eType, "SA", false) == 0)) || (Operators.CompareString(ev.eType, "PP SF S", false) == 0)) || (Operators.CompareString(ev.eType, "PP FP S", false) == 0)) || (Operators.CompareString(ev.eType, "GS L", false) == 0)) || (Operators.CompareString(ev.eType, "LB L", false) == 0)) || (Operators.CompareString(ev.eType, "OP L", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Wide;
                    }
                    if ((Operators.CompareString(ev.eType, "PP FP NS", false) == 0) || (Operators.CompareString(ev.eType, "PP SF NS", false) == 0))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.MissedFree;
                    }
                }
                else
                {
                    if (ev.eType.EndsWith("Sc G"))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Goal;
                    }
                    if (ev.eType.EndsWith("Sc P"))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Point;
                    }
                    if (ev.eType.EndsWith("Sc F P"))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.ScoredFree;
                    }
                    if (((ev.eType.EndsWith("St L") | ev.eType.EndsWith("HP L")) | ev.eType.EndsWith("DP")) | ev.eType.EndsWith("FB"))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Turnover;
                    }
                    if ((ev.eType.EndsWith("-L") | ev.eType.EndsWith("-LC")) | ev.eType.EndsWith("-LB"))
                    {
                        bool lostContest = (((Operators.CompareString(ev.eType, "St B C-L", false) == 0) | (Operators.CompareString(ev.eType, "Sl B C-L", false) == 0)) | (Operators.CompareString(ev.eType, "FB C-L", false) == 0)) | (Operators.CompareString(ev.eType, "HB SC-L", false) == 0) |
                                           ((Operators.CompareString(ev.eType, "HB C-LB", false) == 0) | (Operators.CompareString(ev.eType, "HB C-LC", false) == 0));
                        if ((phase.posCount == 1) & lostContest)
                        {
                            phase.posCount = 0;
                        }
                        else
                        {
                            phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Turnover;
                        }
                    }
                    if (ev.eType.EndsWith("WM") | ev.eType.EndsWith("GSM"))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.Wide;
                    }
                    if (ev.eType.EndsWith("Sc F NS"))
                    {
                        phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.MissedFree;
                    }
                    if (ev.eType.EndsWith("Snig"))
                    {
                        phase.posCount = checked(phase.posCount - 1);
                    }
                }
                if (phase.outcome != PosPhaseReport.PosPhase.PosPhaseOutcome.None)
                {
                    if (expSByPosNumber[ev.matchId].Count > koCount[ev.matchId])
                    {
                        phase.expS = expSByPosNumber[ev.matchId][koCount[ev.matchId]];
                        phase.correspondingKOEvent = correspondingKOEvent[koOffset[ev.matchId] + koCount[ev.matchId]];
                    }
                    koCount[ev.matchId] = checked(koCount[ev.matchId] + 1);
                    phases.Add(phase);
                    phase = new PosPhaseReport.PosPhase();
                }
            }
            if (phase.posCount > 0)
            {
                phase.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.EndOfMatch;
                phases.Add(phase);
            }
            return phases;
        }

        public PosPhaseReport.PosPhaseReportLine getReportLine(List<string> playerNames, List<PosPhaseReport.PosPhase> phases)
        {
            var line = new PosPhaseReport.PosPhaseReportLine();
            line.playerNames = playerNames;
            bool withPlayers = false;
            foreach (PosPhaseReport.PosPhase ph in phases)
            {
                PosPhaseReport.PosPhaseReportElement element;
                if (playerNames == null)
                {
                    withPlayers = true;
                }
                else
                {
                    withPlayers = false;
                    foreach (string pl in playerNames)
                    {
                        if (ph.players.Contains(pl))
                        {
                            withPlayers = true;
                            break;
                        }
                    }
                }
                if (withPlayers)
                {
                    element = line.w;
                }
                else
                {
                    element = line.wo;
                }
                switch (ph.outcome)
                {
                    case PosPhaseReport.PosPhase.PosPhaseOutcome.Goal:
                        element.G = checked(element.G + 1);
                        break;

                    case PosPhaseReport.PosPhase.PosPhaseOutcome.Point:
                        element.P = checked(element.P + 1);
                        break;

                    case PosPhaseReport.PosPhase.PosPhaseOutcome.TwoPoints:
                        element.P2 = checked(element.P2 + 1);
                        break;

                    case PosPhaseReport.PosPhase.PosPhaseOutcome.ScoredFree:
                        element.SF = checked(element.SF + 1);
                        break;

                    case PosPhaseReport.PosPhase.PosPhaseOutcome.Turnover:
                        element.T = checked(element.T + 1);
                        break;

                    case PosPhaseReport.PosPhase.PosPhaseOutcome.Wide:
                        element.WM = checked(element.WM + 1);
                        break;

                    case PosPhaseReport.PosPhase.PosPhaseOutcome.MissedFree:
                        element.MF = checked(element.MF + 1);
                        break;
                }
                element.V += ph.expS;
                element.total = checked(element.total + 1);
            }
            line.makeSortingIndex();
            return line;
        }

        public void showReportLine(PosPhaseReport.PosPhaseReportLine reportLine, int r, List<PosPhaseReport.PosPhaseReportLine> tooltipLines = null)
        {
            string text;
            int color = 0;
            if (reportLine.playerNames == null)
            {
                color = 0xdeae7f;
                text = "Whole team";
            }
            else
            {
                text = string.Join(", ", reportLine.playerNames.ToArray());
                if (reportLine.playerNames.Count > 2)
                {
                    text = ((reportLine.playerNames[0] + ", ") + reportLine.playerNames[1]) + ",\r" + reportLine.playerNames[2];
                    if (reportLine.playerNames.Count > 3)
                    {
                        text = (text + ", ") + reportLine.playerNames[3];
                    }
                }
            }
            List<string> row = reportLine.makeReportRow();
            if (tooltipLines != null)
            {
                List<List<string>> tooltipRows = new List<List<string>>();
                foreach (PosPhaseReport.PosPhaseReportLine line in tooltipLines)
                {
                    tooltipRows.Add(line.makeReportRow());
                }
                int lastCol = checked(row.Count - 1);
                for (int col = 0; col <= lastCol; col = checked(col + 1))
                {
                    if (Operators.CompareString(row[col], "[]", false) != 0)
                    {
                        int lastTooltip = checked(tooltipLines.Count - 1);
                        for (int i = 0; i <= lastTooltip; i = checked(i + 1))
                        {
                            if (i == 0)
                            {
                                row[col] += "|";
                            }
                            else
                            {
                                row[col] += "\r";
                            }
                            row[col] = row[col] + tooltipLines[i].playerNames[0] + ": " + tooltipRows[i][col];
                        }
                    }
                }
            }
            if ((((reportLine.playerNames != null) && (reportLine.playerNames.Count == 2)) && (tooltipLines != null)) && (tooltipLines.Count >= 2))
            {
                int together = checked((tooltipLines[0].w.total + tooltipLines[1].w.total) - reportLine.w.total);
                text = string.Concat(new string[] { text, "", Conversions.ToString(checked(tooltipLines[0].w.total - together)), " / ", Conversions.ToString(together), " / ", Conversions.ToString(checked(tooltipLines[1].w.total - together)) });
            }
            Utils.rowOfLabelsInGridColored(this.grdEvents, r, false, color, Utils.appendToList<string>(text, row).ToArray());
            if ((((reportLine.playerNames != null) && (reportLine.playerNames.Count == 2)) && (tooltipLines != null)) && (tooltipLines.Count >= 2))
            {
                int together = checked((tooltipLines[0].w.total + tooltipLines[1].w.total) - reportLine.w.total);
                checked
                {
                    this.smallBarChart(0, r, tooltipLines[0].w.total - together, together, tooltipLines[1].w.total - together);
                }
            }
            if ((reportLine.playerNames != null) && (reportLine.playerNames.Count > 2))
            {
                this.grdEvents.RowDefinitions[r].Height = new GridLength(40.0);
            }
        }
        private void smallBarChart(int x, int y, double v1, double v2, double v3)
        {
            double total = v1 + v2 + v3;
            if (total == 0.0)
            {
                return;
            }
            Line element = Utils.lineInPanel(this.grdEvents, 0, 10, checked((int)Math.Round((v1 + v2) * 100.0 / total)), 10, 2, Brushes.Red);
            Grid.SetColumn(element, x);
            Grid.SetRow(element, y);
            element = Utils.lineInPanel(this.grdEvents, checked((int)Math.Round(v1 * 100.0 / total)), 12, 100, 12, 2, Brushes.Blue);
            Grid.SetColumn(element, x);
            Grid.SetRow(element, y);
        }

        private void sortByLabel_Click(object sender, MouseButtonEventArgs e)
        {
            switch (Grid.GetColumn((UIElement)sender))
            {
                case 0:
                    this.sortIndex = -1;
                    break;

                case 1:
                    this.sortIndex = 0;
                    break;

                case 2:
                    this.sortIndex = 1;
                    break;

                case 3:
                    this.sortIndex = 3;
                    break;

                case 4:
                    this.sortIndex = 4;
                    break;

                case 5:
                    this.sortIndex = 5;
                    break;

                case 6:
                    this.sortIndex = 6;
                    break;

                case 7:
                    this.sortIndex = 9;
                    break;

                case 8:
                    this.sortIndex = 28;
                    break;

                case 9:
                    this.sortIndex = 30;
                    break;

                case 10:
                    this.sortIndex = 11;
                    break;

                case 11:
                    this.sortIndex = 13;
                    break;

                case 13:
                    this.sortIndex = 32;
                    break;

                case 14:
                    this.sortIndex = 33;
                    break;

                case 15:
                    this.sortIndex = 34;
                    break;

                case 16:
                    this.sortIndex = 35;
                    break;

                case 17:
                    this.sortIndex = 36;
                    break;

                case 19:
                    this.sortIndex = 14;
                    break;

                case 20:
                    this.sortIndex = 15;
                    break;

                case 21:
                    this.sortIndex = 17;
                    break;

                case 22:
                    this.sortIndex = 18;
                    break;

                case 23:
                    this.sortIndex = 19;
                    break;

                case 24:
                    this.sortIndex = 20;
                    break;

                case 25:
                    this.sortIndex = 23;
                    break;

                case 26:
                    this.sortIndex = 29;
                    break;

                case 27:
                    this.sortIndex = 31;
                    break;

                case 28:
                    this.sortIndex = 25;
                    break;

                case 29:
                    this.sortIndex = 27;
                    break;
            }
            this.showEvents();
        }

        public static List<double> getEventsData(string playerName, int matchId, int teamIdx)
        {
            List<MatchEvent> events;
            string teamName = "";
            if (teamIdx == 0)
            {
                teamName = DataStorage.getMatch(matchId).team1;
            }
            else
            {
                teamName = DataStorage.getMatch(matchId).team2;
            }
            events = (from ev in DataStorage.getAllEvents(false)
                    where ((ev.matchId == matchId) & (ev.anType == 2)) & (Operators.CompareString(ev.team, teamName, false) == 0)
                    orderby ev.timeInVideo.getTimeForSorting()
                    orderby ev.matchId
                    select ev).ToList<MatchEvent>();
            var expSByPosNumber = new Dictionary<int, List<double>>();
            SP_Kickouts kickouts = new SP_Kickouts();
            var correspondingKOEvent = new List<string>();
            foreach (int matchNumber in Utils.makeList<int>(new int[] { matchId }))
            {
                var koEvents = (from ev in DataStorage.getAllEvents(false)
                             where (ev.matchId == matchNumber) & (ev.anType == 1)
                             orderby ev.timeInVideo.getTimeForSorting()
                             select ev).ToList<MatchEvent>();
                expSByPosNumber.Add(matchNumber, kickouts.getKOPosMix(DataStorage.getMatch(matchNumber), ref correspondingKOEvent, koEvents, teamIdx));
            }

            return PosPhaseReport.getDataForPlayer(playerName, events, expSByPosNumber);
        }

        public static List<double> getDataForPlayer(string playerName, List<MatchEvent> events, Dictionary<int, List<double>> expSByPosNumber)
        {
            int posCount = 0;
            bool throughHands = false;
            string text = "";
            bool phaseEnded = false;
            bool closeEnded = true;
            int lastMatchId = -1;
            Match.GameTypeEnum gameType = Match.GameTypeEnum.MensFootball;
            if (events.Count > 0)
            {
                gameType = DataStorage.getMatch(events[0].matchId).gameType;
            }
            int wides = 0;
            int goals = 0;
            int points = 0;
            int scoredFrees = 0;
            int missedFrees = 0;
            int turnovers = 0;
            int phases = 0;
            int goalsNotThrough = 0;
            double expScore = 0.0;
            int pointsNotThrough = 0;
            double expScoreNotThrough = 0.0;
            int scoredFreesNotThrough = 0;
            int turnoversNotThrough = 0;
            int phasesNotThrough = 0;
            int widesNotThrough = 0;
            int missedFreesNotThrough = 0;
            var koCount = new Dictionary<int, int>();
            foreach (int matchId in (from ev in events
                                  select ev.matchId).Distinct<int>())
            {
                koCount.Add(matchId, 0);
            }
            foreach (MatchEvent ev in events)
            {
                if (((posCount > 0) & closeEnded) & (ev.timeInVideo.matchHalf == 2))
                {
                    text = "end of half";
                    posCount = 0;
                    throughHands = false;
                    closeEnded = false;
                }
                if ((posCount > 0) & (ev.matchId != lastMatchId))
                {
                    text = "end of match";
                    posCount = 0;
                    throughHands = false;
                    closeEnded = true;
                }
                if ((Operators.CompareString(ev.player, playerName, false) == 0) | (Operators.CompareString(playerName, "Whole team", false) == 0))
                {
                    if ((gameType == Match.GameTypeEnum.MensFootball) || (gameType == Match.GameTypeEnum.LadiesFootball))
                    {
                        throughHands = true;
                    }
                    else if (!((Operators.CompareString(ev.eType, "St B C-L", false) == 0) | (Operators.CompareString(ev.eType, "Sl B C-L", false) == 0) | (Operators.CompareString(ev.eType, "FB C-L", false) == 0) | (Operators.CompareString(ev.eType, "HB SC-L", false) == 0) | (Operators.CompareString(ev.eType, "HB C-LB", false) == 0) | (Operators.CompareString(ev.eType, "HB C-LC", false) == 0)))
                    {
                        throughHands = true;
                    }
                }
                posCount = checked(posCount + 1);
                phaseEnded = false;
                lastMatchId = ev.matchId;
                if ((Operators.CompareString(playerName, "", false) == 0) | (Operators.CompareString(playerName, "Whole team", false) == 0) | (DataStorage.getMatch(ev.matchId).getPlayersInTeam(0).Contains(playerName) | DataStorage.getMatch(ev.matchId).getPlayersInTeam(1).Contains(playerName)))
                {
                    if ((gameType == Match.GameTypeEnum.MensFootball) || (gameType == Match.GameTypeEnum.LadiesFootball))
                    {
                        if ((Operators.CompareString(ev.eType, "PP G", false) == 0) || (Operators.CompareString(ev.eType, "PP SF G", false) == 0) || (Operators.CompareString(ev.eType, "PP FP G", false) == 0) || (Operators.CompareString(ev.eType, "GS 45 G", false) == 0))
                        {
                            text = "goal";
                            goals = checked(goals + 1);
                            if (!throughHands)
                            {
                                goalsNotThrough = checked(goalsNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if ((Operators.CompareString(ev.eType, "PP P", false) == 0) || (Operators.CompareString(ev.eType, "PP FP P", false) == 0))
                        {
                            text = "point";
                            points = checked(points + 1);
                            if (!throughHands)
                            {
                                pointsNotThrough = checked(pointsNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if ((Operators.CompareString(ev.eType, "PP 2P", false) == 0) || (Operators.CompareString(ev.eType, "PP FP 2P", false) == 0) || (Operators.CompareString(ev.eType, "PP SF 2P", false) == 0))
                        {
                            text = "point";
                            points = checked(points + 2);
                            if (!throughHands)
                            {
                                pointsNotThrough = checked(pointsNotThrough + 2);
                            }
                            phaseEnded = true;
                        }
                        if ((Operators.CompareString(ev.eType, "PP SF P", false) == 0) || (Operators.CompareString(ev.eType, "PP SF", false) == 0) || (Operators.CompareString(ev.eType, "GS 45 P", false) == 0))
                        {
                            text = "scored free";
                            scoredFrees = checked(scoredFrees + 1);
                            if (!throughHands)
                            {
                                scoredFreesNotThrough = checked(scoredFreesNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if ((Operators.CompareString(ev.eType, "NG", false) == 0) || (Operators.CompareString(ev.eType, "NG X", false) == 0))
                        {
                            text = "no score";
                            turnovers = checked(turnovers + 1);
                            if (!throughHands)
                            {
                                turnoversNotThrough = checked(turnoversNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if ((Operators.CompareString(ev.eType, "W", false) == 0) || (Operators.CompareString(ev.eType, "SA", false) == 0) || (Operators.CompareString(ev.eType, "PP SF S", false) == 0) || (Operators.CompareString(ev.eType, "PP FP S", false) == 0) || (Operators.CompareString(ev.eType, "GS L", false) == 0) || (Operators.CompareString(ev.eType, "LB L", false) == 0) || (Operators.CompareString(ev.eType, "OP L", false) == 0))
                        {
                            text = "no score";
                            wides = checked(wides + 1);
                            if (!throughHands)
                            {
                                widesNotThrough = checked(widesNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if ((Operators.CompareString(ev.eType, "PP FP NS", false) == 0) || (Operators.CompareString(ev.eType, "PP SF NS", false) == 0))
                        {
                            text = "missed free";
                            missedFrees = checked(missedFrees + 1);
                            if (!throughHands)
                            {
                                missedFreesNotThrough = checked(missedFreesNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                    }
                    else
                    {
                        if (ev.eType.EndsWith("Sc G"))
                        {
                            text = "goal";
                            goals = checked(goals + 1);
                            if (!throughHands)
                            {
                                goalsNotThrough = checked(goalsNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if (ev.eType.EndsWith("Sc P"))
                        {
                            text = "point";
                            points = checked(points + 1);
                            if (!throughHands)
                            {
                                pointsNotThrough = checked(pointsNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if (ev.eType.EndsWith("Sc F P"))
                        {
                            text = "scored free";
                            scoredFrees = checked(scoredFrees + 1);
                            if (!throughHands)
                            {
                                scoredFreesNotThrough = checked(scoredFreesNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if (((ev.eType.EndsWith("St L") | ev.eType.EndsWith("HP L")) | ev.eType.EndsWith("DP")) | ev.eType.EndsWith("FB"))
                        {
                            text = "no score";
                            turnovers = checked(turnovers + 1);
                            if (!throughHands)
                            {
                                turnoversNotThrough = checked(turnoversNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if ((ev.eType.EndsWith("-L") | ev.eType.EndsWith("-LC")) | ev.eType.EndsWith("-LB"))
                        {
                            bool lostContest = (((Operators.CompareString(ev.eType, "St B C-L", false) == 0) | (Operators.CompareString(ev.eType, "Sl B C-L", false) == 0)) | (Operators.CompareString(ev.eType, "FB C-L", false) == 0)) | (Operators.CompareString(ev.eType, "HB SC-L", false) == 0) |
                                               ((Operators.CompareString(ev.eType, "HB C-LB", false) == 0) | (Operators.CompareString(ev.eType, "HB C-LC", false) == 0));
                            if ((posCount == 1) & lostContest)
                            {
                                posCount = 0;
                            }
                            else
                            {
                                text = "no score";
                                turnovers = checked(turnovers + 1);
                                if (!throughHands)
                                {
                                    turnoversNotThrough = checked(turnoversNotThrough + 1);
                                }
                                phaseEnded = true;
                            }
                        }
                        if (ev.eType.EndsWith("WM") | ev.eType.EndsWith("GSM"))
                        {
                            text = "no score";
                            wides = checked(wides + 1);
                            if (!throughHands)
                            {
                                widesNotThrough = checked(widesNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if (ev.eType.EndsWith("Sc F NS"))
                        {
                            text = "missed free";
                            missedFrees = checked(missedFrees + 1);
                            if (!throughHands)
                            {
                                missedFreesNotThrough = checked(missedFreesNotThrough + 1);
                            }
                            phaseEnded = true;
                        }
                        if (ev.eType.EndsWith("Snig"))
                        {
                            posCount = checked(posCount - 1);
                        }
                    }
                    if (phaseEnded)
                    {
                        if (expSByPosNumber[ev.matchId].Count > koCount[ev.matchId])
                        {
                            expScore += expSByPosNumber[ev.matchId][koCount[ev.matchId]];
                            if (!throughHands)
                            {
                                expScoreNotThrough += expSByPosNumber[ev.matchId][koCount[ev.matchId]];
                            }
                        }
                        phases = checked(phases + 1);
                        if (!throughHands)
                        {
                            phasesNotThrough = checked(phasesNotThrough + 1);
                        }
                        koCount[ev.matchId] = checked(koCount[ev.matchId] + 1);
                        posCount = 0;
                        throughHands = false;
                    }
                }
            }
            if (posCount > 0)
            {
                text = "end of match";
                posCount = 0;
                throughHands = false;
                closeEnded = true;
            }
            return Utils.makeList<double>(new double[] { checked(phases - phasesNotThrough), checked(goals - goalsNotThrough), checked((points - pointsNotThrough) + (scoredFrees - scoredFreesNotThrough)), (expScore - expScoreNotThrough), phasesNotThrough, goalsNotThrough, checked(pointsNotThrough + scoredFreesNotThrough), expScoreNotThrough });
        }

        private void cmbLastNPossessions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selected = this.lastNPossessions;
            try
            {
                selected = int.Parse(Conversions.ToString(((ComboBoxItem)this.cmbLastNPossessions.SelectedItem).Tag));
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            if (selected != this.lastNPossessions)
            {
                this.lastNPossessions = selected;
                this.showEvents();
            }
        }

        private void cmbPlayersInCombination_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selected = this.numberOfPlayersInCombination;
            try
            {
                selected = int.Parse(Conversions.ToString(((ComboBoxItem)this.cmbPlayersInCombination.SelectedItem).Tag));
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
            if (selected != this.numberOfPlayersInCombination)
            {
                this.numberOfPlayersInCombination = selected;
                this.showEvents();
            }
        }



        private void chkCountEnds_Click(object sender, RoutedEventArgs e)
        {
            this.showEvents();
        }




        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();
            Window1.exportGridToPDF(this.grdEvents, Window1.newPDFTable(document.AddSection()), 0, 0);
            Window1.finalizeAndSavePDF(document, this.Title);
        }

        private void grdEvents_MouseMove(object sender, MouseEventArgs e)
        {
            int column = Grid.GetColumn((UIElement)e.Source);
            if (column > 18)
            {
                column = checked(column - 18);
            }
            if ((column > 0) & (column != this.oldColumn))
            {
                this.oldColumn = column;
                this.setColumnsBold(this.grdEvents, column, checked(column + 18));
            }
        }

        private void chkPlayerFilter_Click(object sender, RoutedEventArgs e)
        {
            if (this.chkPlayerFilter.IsChecked.GetValueOrDefault())
            {
                this.cmbPlayerFilterName.IsEnabled = true;
                this.cmbPlayerFilterOption.IsEnabled = true;
            }
            else
            {
                this.cmbPlayerFilterName.IsEnabled = false;
                this.cmbPlayerFilterOption.IsEnabled = false;
            }
        }

        private void cmbPlayerFilterName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.showEvents();
        }

        private void cmbPlayerFilterOption_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.showEvents();
        }

        private void PosPhaseReport_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (string current in this.playerList)
            {
                this.cmbPlayerFilterName.Items.Add(current);
            }
            this.cmbPlayerFilterOption.Items.Add("playing");
            this.cmbPlayerFilterOption.Items.Add("not playing");
            this.cmbPlayerFilterOption.Items.Add("GK  Goal Keeper");
            this.cmbPlayerFilterOption.Items.Add("FB  Full back");
            this.cmbPlayerFilterOption.Items.Add("WB  Wing back");
            this.cmbPlayerFilterOption.Items.Add("CB  Corner back");
            this.cmbPlayerFilterOption.Items.Add("CHB Centre half back");
            this.cmbPlayerFilterOption.Items.Add("L   Libero");
            this.cmbPlayerFilterOption.Items.Add("M   Midfield");
            this.cmbPlayerFilterOption.Items.Add("WF  Wing forward");
            this.cmbPlayerFilterOption.Items.Add("CF  Centre forward");
            this.cmbPlayerFilterOption.Items.Add("CoF Corner forward");
            this.cmbPlayerFilterOption.Items.Add("FF  Full forward");
            this.cmbPlayerFilterOption.Items.Add("3MF Third midfielder / free role");
        }



        // Nested Types
        public class PosPhase
        {
            // Fields
            public PosPhase.PosPhaseOutcome outcome;
            public List<string> players;
            public double expS;
            public int posCount;
            public string lastEventType;
            public string correspondingKOEvent;

            // Methods
            public PosPhase()
            {
                this.clear();
            }

            public void clear()
            {
                this.outcome = PosPhaseReport.PosPhase.PosPhaseOutcome.None;
                this.players = new List<string>();
                this.expS = 0.0;
                this.posCount = 0;
                this.lastEventType = "";
                this.correspondingKOEvent = "";
            }

            public enum PosPhaseOutcome
            {
                None,
                Goal,
                Point,
                TwoPoints,
                ScoredFree,
                MissedFree,
                Turnover,
                Wide,
                EndOfMatch
            }
        }

        public class PosPhaseReportElement
        {
            // Fields
            public int total;
            public int G;
            public int P;
            public int P2;
            public int WM;
            public int T;
            public int SF;
            public int MF;
            public double V;

            public PosPhaseReportElement()
            {
                this.total = 0;
                this.G = 0;
                this.P = 0;
                this.P2 = 0;
                this.WM = 0;
                this.T = 0;
                this.SF = 0;
                this.MF = 0;
                this.V = 0.0;
            }
        }

        public class PosPhaseReportLine
        {
            // Fields
            public PosPhaseReport.PosPhaseReportElement w;
            public PosPhaseReport.PosPhaseReportElement wo;
            public List<string> playerNames;
            public double[] sortIndex;

            // Methods
            public PosPhaseReportLine()
            {
                this.sortIndex = new double[41];
                this.w = new PosPhaseReport.PosPhaseReportElement();
                this.wo = new PosPhaseReport.PosPhaseReportElement();
                this.playerNames = new List<string>();
            }

            public List<string> makeReportRow()
            {
                string[] row = new string[29];
                row[0] = "" + Conversions.ToString(this.w.total);
                row[1] = "" + Conversions.ToString(this.w.G) + "-" + Conversions.ToString(checked(this.w.P + (2 * this.w.P2)));
                row[2] = "" + Conversions.ToString(this.w.WM);
                row[3] = "" + Conversions.ToString(this.w.T);
                row[4] = "" + Conversions.ToString(this.w.SF);
                row[5] = "" + Conversions.ToString(this.w.MF);
                row[6] = "" + Conversions.ToString(this.w.G) + "-" + Conversions.ToString(checked(this.w.P + (this.w.P2 * 2) + this.w.SF)) + " (" + Utils.formatDivide(checked(((((3 * this.w.G) + this.w.P) + (2 * this.w.P2)) + this.w.SF) * 100), this.w.total, "0") + "%)";
                row[7] = "" + Conversions.ToString(checked(((this.w.G + this.w.P) + this.w.P2) + this.w.SF)) + " (" + Utils.formatDivide(checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) * 100), this.w.total, "0") + "%)";
                row[8] = Utils.makeRatioString(this.w.V, this.w.total, 0);
                row[9] = "" + Conversions.ToString(checked(this.w.total - (((this.w.G + this.w.P) + this.w.P2) + this.w.SF))) + " (" + Utils.formatDivide(checked((this.w.total - (((this.w.G + this.w.P) + this.w.P2) + this.w.SF)) * 100), this.w.total, "0") + "%)";
                row[10] = "" + Conversions.ToString(checked(((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF)) + " (" + Utils.formatDivide(checked((((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF) * 100), this.w.total, "0") + "%)";
                row[11] = "[]";
                row[12] = Utils.formatDivide(checked(((((3 * this.w.G) + this.w.P) + (2 * this.w.P2)) + this.w.SF) * 100 * this.wo.total), checked(this.w.total * ((((3 * this.wo.G) + this.wo.P) + (2 * this.wo.P2)) + this.wo.SF) * 100), "0.00");
                row[13] = Utils.formatDivide(checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) * 100 * this.wo.total), checked(this.w.total * (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) * 100), "0.00");
                row[14] = Utils.formatDivide(this.w.V * 100.0 * this.wo.total, this.w.total * this.wo.V * 100.0, "0.00");
                row[15] = Utils.formatDivide(checked((this.w.total - (((this.w.G + this.w.P) + this.w.P2) + this.w.SF)) * 100 * this.wo.total), checked(this.w.total * (this.wo.total - (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF)) * 100), "0.00");
                row[16] = Utils.formatDivide(checked((((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF) * 100 * this.wo.total), checked(this.w.total * (((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF) * 100), "0.00");
                row[17] = "[]";
                row[18] = "" + Conversions.ToString(this.wo.total);
                row[19] = "" + Conversions.ToString(this.wo.G) + "-" + Conversions.ToString(checked(this.wo.P + (2 * this.wo.P2)));
                row[20] = "" + Conversions.ToString(this.wo.WM);
                row[21] = "" + Conversions.ToString(this.wo.T);
                row[22] = "" + Conversions.ToString(this.wo.SF);
                row[23] = "" + Conversions.ToString(this.wo.MF);
                row[24] = "" + Conversions.ToString(this.wo.G) + "-" + Conversions.ToString(checked(this.wo.P + (2 * this.wo.P2) + this.wo.SF)) + " (" + Utils.formatDivide(checked(((((3 * this.wo.G) + this.wo.P) + (2 * this.wo.P2)) + this.wo.SF) * 100), this.wo.total, "0") + "%)";
                row[25] = "" + Conversions.ToString(checked(((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF)) + " (" + Utils.formatDivide(checked((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) * 100), this.wo.total, "0") + "%)";
                row[26] = Utils.makeRatioString(this.wo.V, this.wo.total, 0);
                row[27] = "" + Conversions.ToString(checked(this.wo.total - (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF))) + " (" + Utils.formatDivide(checked((this.wo.total - (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF)) * 100), this.wo.total, "0") + "%)";
                row[28] = "" + Conversions.ToString(checked(((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF)) + " (" + Utils.formatDivide(checked((((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF) * 100), this.wo.total, "0") + "%)";
                return Utils.makeList<string>(row);
            }

            public void makeSortingIndex()
            {
                this.sortIndex[0] = this.w.total;
                this.sortIndex[1] = this.w.G;
                this.sortIndex[2] = checked(this.w.P + (2 * this.w.P2));
                this.sortIndex[3] = this.w.WM;
                this.sortIndex[4] = this.w.T;
                this.sortIndex[5] = this.w.SF;
                this.sortIndex[6] = this.w.MF;
                this.sortIndex[7] = this.w.G;
                this.sortIndex[8] = checked(this.w.P + this.w.SF);
                this.sortIndex[9] = (double)checked((checked(((3 * this.w.G) + this.w.P) + (this.w.P2 * 2)) + this.w.SF) * 100) / this.w.total;
                this.sortIndex[10] = checked(this.w.total - checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF)));
                this.sortIndex[11] = (double)checked(checked(this.w.total - checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF))) * 100) / this.w.total;
                this.sortIndex[12] = checked(checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF);
                this.sortIndex[13] = (double)checked(checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF) * 100 / this.w.total;
                this.sortIndex[14] = this.wo.total;
                this.sortIndex[15] = this.wo.G;
                this.sortIndex[16] = checked(this.wo.P + (2 * this.wo.P2));
                this.sortIndex[17] = this.wo.WM;
                this.sortIndex[18] = this.wo.T;
                this.sortIndex[19] = this.wo.SF;
                this.sortIndex[20] = this.wo.MF;
                this.sortIndex[21] = this.wo.G;
                this.sortIndex[22] = checked(checked(this.wo.P + this.wo.P2) + this.wo.SF);
                this.sortIndex[23] = (double)checked(checked(((3 * this.wo.G) + this.wo.P) + (this.wo.P2 * 2)) + this.wo.SF) * 100 / this.wo.total;
                this.sortIndex[24] = checked(this.wo.total - checked((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF)));
                this.sortIndex[25] = (double)checked(checked(this.wo.total - checked((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF))) * 100) / this.wo.total;
                this.sortIndex[26] = checked(checked((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF);
                this.sortIndex[27] = (double)checked(checked((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF) * 100 / this.wo.total;
                this.sortIndex[28] = (double)(checked((this.w.G + this.w.P) + this.w.P2) + this.w.SF) * 100 / this.w.total;
                this.sortIndex[29] = (double)(checked((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) * 100 / this.wo.total;
                this.sortIndex[30] = this.w.V / this.w.total;
                this.sortIndex[31] = this.wo.V / this.wo.total;
                if (checked(this.w.total * ((((3 * this.wo.G) + this.wo.P) + (this.wo.P2 * 2)) + this.wo.SF)) != 0)
                {
                    this.sortIndex[32] = (double)checked(((((3 * this.w.G) + this.w.P) + (this.w.P2 * 2)) + this.w.SF) * this.wo.total) / this.w.total / checked((((3 * this.wo.G) + this.wo.P) + (this.wo.P2 * 2)) + this.wo.SF);
                }
                else if (this.w.total != 0)
                {
                    this.sortIndex[32] = (double)checked((((3 * this.w.G) + this.w.P) + (this.w.P2 * 2)) + this.w.SF) / this.w.total * 100000.0;
                }
                if (checked(this.w.total * (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF)) != 0)
                {
                    this.sortIndex[33] = (double)checked((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) * this.wo.total) / this.w.total / checked(((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF);
                }
                else if (this.w.total != 0)
                {
                    this.sortIndex[33] = (double)checked(((this.w.G + this.w.P) + this.w.P2) + this.w.SF) / this.w.total * 100000.0;
                }
                if ((this.w.total * this.wo.V) != 0.0)
                {
                    this.sortIndex[34] = (this.w.V * this.wo.total) / this.w.total / this.wo.V;
                }
                else if (this.w.total != 0)
                {
                    this.sortIndex[34] = this.w.V / this.w.total * 100000.0;
                }
                if (checked(this.w.total * (this.wo.total - (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF))) != 0)
                {
                    this.sortIndex[35] = (double)checked((this.w.total - (((this.w.G + this.w.P) + this.w.P2) + this.w.SF)) * this.wo.total) / this.w.total / checked(this.wo.total - (((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF));
                }
                else if (this.w.total != 0)
                {
                    this.sortIndex[35] = (double)checked(this.w.total - (((this.w.G + this.w.P) + this.w.P2) + this.w.SF)) / this.w.total * 100000.0;
                }
                if (checked(this.w.total * (((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF)) != 0)
                {
                    this.sortIndex[36] = (double)checked((((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF) * this.wo.total) / this.w.total / checked(((((this.wo.G + this.wo.P) + this.wo.P2) + this.wo.SF) + this.wo.WM) + this.wo.MF);
                }
                else if (this.w.total != 0)
                {
                    this.sortIndex[36] = (double)checked(((((this.w.G + this.w.P) + this.w.P2) + this.w.SF) + this.w.WM) + this.w.MF) / this.w.total * 100000.0;
                }
            }
        }
    }
}
