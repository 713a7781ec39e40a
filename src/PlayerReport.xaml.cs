using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;

namespace FootballStats
{
    public partial class PlayerReport : Window
    {
        public Match m;
        public int teamIdx;

        public PlayerReport()
        {
            Loaded += PlayerReport_Loaded;
            InitializeComponent();
        }

        private void PlayerReport_Loaded(object sender, RoutedEventArgs e)
        {
            lstPlayers.ItemsSource = m.getPlayersInTeam(teamIdx);
        }

        private void lstPlayers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstPlayers.SelectedItems.Count == 1)
            {
                showReport(Convert.ToString(lstPlayers.SelectedItem));
            }
        }

        private void newPlayerReport(System.Windows.Controls.Grid grd, string plrName)
        {
            List<MatchEvent> events = new List<MatchEvent>(DataStorage.getAllEvents(false).Where(e => e.matchId == m.id));
            StatisticsPage fp;
            if (m.isFootball())
            {
                fp = new SP_Possessions();
            }
            else
            {
                fp = new SP_PossessionsHurling();
            }
            fp.vs.fullTable = true;
            List<MatchEvent> ppEvents = fp.filterByObject(new LeftPanelObject(plrName, null, null), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
            Dictionary<string, double> ppDict = fp.getRightPanelRowData(ppEvents, 1d);
            SP_Goals scoreToPhaseSP = new SP_Goals();
            List<MatchEvent> scoreToPhaseEvents = scoreToPhaseSP.filterByObject(new LeftPanelObject(plrName, null, null), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
            Dictionary<string, double> scoreToPhaseDict = scoreToPhaseSP.getRightPanelRowData(scoreToPhaseEvents, 1d);
            SP_LongKickouts lkoSP = new SP_LongKickouts();
            List<MatchEvent> lkoEvents = lkoSP.filterByObject(new LeftPanelObject(plrName, null, null), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
            var lkoDict = lkoSP.getRightPanelRowData(lkoEvents, 1d);
            SP_BreakAnalysis baSP = new SP_BreakAnalysis();
            List<MatchEvent> baEvents = baSP.filterByObject(new LeftPanelObject(plrName, null, null), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
            Dictionary<string, double> baDict = baSP.getRightPanelRowData(baEvents, 1d);
            List<int> breachCounters = TurnoverReport.getReportData(plrName, m.id, "B1+B2+F+SB");
            List<int> grade1Counters = TurnoverReport.getReportData(plrName, m.id, "B1");
            List<int> grade2Counters = TurnoverReport.getReportData(plrName, m.id, "B2");
            List<int> foulCounters = TurnoverReport.getReportData(plrName, m.id, "F");
            List<int> scoringBreachCounters = TurnoverReport.getReportData(plrName, m.id, "SB");
            List<int> mmLossCounters = TurnoverReport.getReportData(plrName, m.id, "ML");
            List<int> mmInterceptionCounters = TurnoverReport.getReportData(plrName, m.id, "MI");
            List<int> interceptionCounters = TurnoverReport.getReportData(plrName, m.id, "Int");
            List<int> disCounters = TurnoverReport.getReportData(plrName, m.id, "Dis");
            List<int> totCounters = TurnoverReport.getReportData(plrName, m.id, "MI+Dis+Int");
            List<double> posPhData = PosPhaseReport.getEventsData(plrName, m.id, teamIdx);
            List<double> wtData = PosPhaseReport.getEventsData("Whole team", m.id, teamIdx);
            double timePlayedPart;
            if (teamIdx == 0)
            {
                timePlayedPart = (double)m.playersTeam1.Find(plt => plt.playerName == plrName).timePlayed / m.realDuration;
            }
            else
            {
                timePlayedPart = (double)m.playersTeam2.Find(plt => plt.playerName == plrName).timePlayed / m.realDuration;
            }

            Utils.addColumnsToGrid(ref grd, new int[] { 240, 20, 80, 80, 20, 80, 80, 20, 80, 80 });

            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, plrName + " Stats", "[]", "Percentage of game played{3", "[]", "[]", (timePlayedPart * 100).ToString("#") + "%");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Possessions^14593663");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Possession total", "[]", "" + ppDict["T"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Neutral", "[]", "" + ppDict["N"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Mildly positive", "[]", "" + ppDict["MP"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Linked play", "[]", "" + ppDict["LP"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Positive penetrative (including scores)", "[]", "" + (ppDict["PP"] + ppDict["PPP"] + ppDict["PPG"] + ppDict["PPSF"] + ppDict["PPFP"]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Turnovers (including wides)", "[]", "" + (ppDict["NG"] + ppDict["NGX"] + ppDict["W"] + ppDict["SA"] + ppDict["GS"] + ppDict["OP"]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Possessions / passes completed", "[]", "##");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]", "[]", "Total^14593663", "Scores^14593663{2", "[]", "Ex. Score^14593663");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Phases through player's hands", "[]", "" + posPhData[0], "" + posPhData[1] + "-" + posPhData[2] + " (" + Utils.formatDivide((posPhData[1] * 3 + posPhData[2]) * 100, posPhData[0], "0") + "%){2", "[]", Utils.formatDivide(posPhData[3] * 100, posPhData[0], "0") + "%");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Phases not through hands", "[]", "" + posPhData[4], "" + posPhData[5] + "-" + posPhData[6] + " (" + Utils.formatDivide((posPhData[5] * 3 + posPhData[6]) * 100, posPhData[4], "0") + "%){2", "[]", Utils.formatDivide(posPhData[7] * 100, posPhData[4], "0") + "%");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Ratio through hands compared to not", "[]", "[]", Utils.formatDivide((posPhData[1] * 3 + posPhData[2]) * 100 * posPhData[4], posPhData[0] * (posPhData[5] * 3 + posPhData[6]) * 100, "0.00") + "{2", "[]", Utils.formatDivide(posPhData[3] * posPhData[4], posPhData[0] * posPhData[7], "0.00"));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Shots from Play^14593663");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Scored / fouled for scoreable free", "[]", "" + (scoreToPhaseDict["G"] - scoreToPhaseDict["SF-G"]) + "-" + (scoreToPhaseDict["P"] - scoreToPhaseDict["SF-P"]) + " / " + scoreToPhaseDict["SF-G"] + "-" + scoreToPhaseDict["SF-P"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Total scores", "[]", "" + scoreToPhaseDict["G"] + "-" + scoreToPhaseDict["P"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Wide / miss", "[]", "" + (scoreToPhaseDict["W"] + scoreToPhaseDict["SA"]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Assists", "[]", "" + scoreToPhaseDict["A-G"] + "-" + scoreToPhaseDict["A-P"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Defensive^14593663", "[]", "[]", "[]", "[]", "Resulted in score^14593663{2");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Breaches", "[]", "" + breachCounters[0], "[]", "[]", (breachCounters[1] + "-" + breachCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Grade 1 (beaten directly)", "[]", "" + grade1Counters[0], "[]", "[]", (grade1Counters[1] + "-" + grade1Counters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Grade 2 (beaten indirectly)", "[]", "" + grade2Counters[0], "[]", "[]", (grade2Counters[1] + "-" + grade2Counters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Foul", "[]", "" + foulCounters[0], "[]", "[]", (foulCounters[1] + "-" + foulCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Scoring breach (failed to prevent score)", "[]", "" + scoringBreachCounters[0], "[]", "[]", (scoringBreachCounters[1] + "-" + scoringBreachCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Man-marking loss", "[]", "" + mmLossCounters[0], "[]", "[]", (mmLossCounters[1] + "-" + mmLossCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Man-marking interception", "[]", "[]", "" + mmInterceptionCounters[0], "[]", "[]", (mmInterceptionCounters[1] + "-" + mmInterceptionCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Interception / block", "[]", "[]", "" + interceptionCounters[0], "[]", "[]", (interceptionCounters[1] + "-" + interceptionCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Dispossession", "[]", "[]", "" + disCounters[0], "[]", "[]", (disCounters[1] + "-" + disCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Total", "[]", "[]", "" + (interceptionCounters[0] + disCounters[0]), "[]", "[]", "" + (interceptionCounters[1] + disCounters[1]) + "-" + (interceptionCounters[2] + disCounters[2]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Total Conceded / Scored", "[]", "" + (breachCounters[0] + mmLossCounters[0]), "" + totCounters[0], "[]", "" + (breachCounters[1] + mmLossCounters[1]) + "-" + (breachCounters[2] + mmLossCounters[2]), "" + totCounters[1] + "-" + totCounters[2]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]", "[]", "Won Clean / Lost Clean^14593663{2", "[]", "[]", "Won / Lost Off Break^14593663{2", "[]", "[]", "Total Won / Lost^14593663{2", "[]");
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Kick-outs^14593663", "[]", "" + lkoDict["WC"], "" + lkoDict["LC"], "[]", "" + lkoDict["WB"], "" + lkoDict["LB"], "[]", "" + (lkoDict["WC"] + lkoDict["WB"]), "" + (lkoDict["LC"] + lkoDict["LB"]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]", "[]", Utils.makeRatioString(lkoDict["WC"], lkoDict["WC"] + lkoDict["LC"], 0), Utils.makeRatioString(lkoDict["LC"], lkoDict["WC"] + lkoDict["LC"], 0), "[]", Utils.makeRatioString(lkoDict["WB"], lkoDict["WB"] + lkoDict["LB"], 0), Utils.makeRatioString(lkoDict["LB"], lkoDict["WB"] + lkoDict["LB"], 0), "[]", Utils.makeRatioString(lkoDict["WC"] + lkoDict["WB"], lkoDict["WC"] + lkoDict["LC"] + lkoDict["WB"] + lkoDict["LB"], 0), Utils.makeRatioString(lkoDict["LC"] + lkoDict["LB"], lkoDict["WC"] + lkoDict["LC"] + lkoDict["WB"] + lkoDict["LB"], 0));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Breaks", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "" + baDict["W"], "" + baDict["L"]);
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", Utils.makeRatioString(baDict["W"], baDict["W"] + baDict["L"], 0), Utils.makeRatioString(baDict["L"], baDict["W"] + baDict["L"], 0));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "Total kick-outs", "[]", "[]", "[]", "[]", "[]", "[]", "[]", "" + (lkoDict["WC"] + lkoDict["WB"] + baDict["W"]), "" + (lkoDict["LC"] + lkoDict["LB"] + baDict["L"]));
            Utils.rowOfLabelsInGrid(grd, grd.RowDefinitions.Count, "[]", "[]", "[]", "[]", "[]", "[]", "[]", "[]", Utils.makeRatioString(lkoDict["WC"] + lkoDict["WB"] + baDict["W"], lkoDict["WC"] + lkoDict["WB"] + baDict["W"] + lkoDict["LC"] + lkoDict["LB"] + baDict["L"], 0), Utils.makeRatioString(lkoDict["LC"] + lkoDict["LB"] + baDict["L"], lkoDict["WC"] + lkoDict["WB"] + baDict["W"] + lkoDict["LC"] + lkoDict["LB"] + baDict["L"], 0));

            grd.Background = Window1.niceBackground;
        }

        private void showReport(string plrName)
        {
            pnlReport.Children.Clear();
            var newGrid = new System.Windows.Controls.Grid();
            newPlayerReport(newGrid, plrName);
            pnlReport.Children.Add(newGrid);
        }

        private void reportLine(System.Windows.Controls.Grid grd, string plrName, StatisticsPage page)
        {
            if (page is SP_DeadBall)
            {
                Utils.addColumnToGrid(ref grd, 70);
            }
            foreach (var aw in page.getRightPanelColWidths())
            {
                Utils.addColumnToGrid(ref grd, aw);
            }
            if (page is SP_DeadBall)
            {
                Utils.rowOfLabelsInGrid(grd, 0, Utils.appendToList("", page.getRightPanelHeader()).ToArray());
            }
            else
            {
                Utils.rowOfLabelsInGrid(grd, 0, page.getRightPanelHeader().ToArray());
            }

            List<MatchEvent> events = new List<MatchEvent>(DataStorage.getAllEvents(false).Where(e => e.matchId == m.id));
            if (page is SP_DeadBall)
            {
                List<MatchEvent> closeEvents = page.filterByObject(new LeftPanelObject(plrName + " - Close", "Close", "Close"), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 1, Utils.appendToList("Close", page.getRightPanelRow(closeEvents, 1d)).ToArray());

                List<MatchEvent> mediumEvents = page.filterByObject(new LeftPanelObject(plrName + " - Medium", "Medium", "Med"), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 2, Utils.appendToList("Medium", page.getRightPanelRow(mediumEvents, 1d)).ToArray());
                List<MatchEvent> longEvents = page.filterByObject(new LeftPanelObject(plrName + " - Long", "Long", "Long"), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 3, Utils.appendToList("Long", page.getRightPanelRow(longEvents, 1d)).ToArray());
                List<MatchEvent> wideEvents = page.filterByObject(new LeftPanelObject(plrName + " - Wide Angle", "Wide Angle", "Wide"), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 4, Utils.appendToList("Wide", page.getRightPanelRow(wideEvents, 1d)).ToArray());
                List<MatchEvent> totalExceptCloseEvents = page.filterByObject(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal, plrName + " - Total -close", "Total -close", "Tot -cl"), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 5, Utils.appendToList("Tot -cl", page.getRightPanelRow(totalExceptCloseEvents, 1d)).ToArray());
                List<MatchEvent> totalEvents = page.filterByObject(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal, plrName + " - Total", "Total", "Total"), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 6, Utils.appendToList("Total", page.getRightPanelRow(totalEvents, 1d)).ToArray());
            }
            else
            {
                List<MatchEvent> playerEvents = page.filterByObject(new LeftPanelObject(plrName, null, null), events).OrderBy(el => el.timeInVideo.getTimeForSorting()).ToList();
                Utils.rowOfLabelsInGrid(grd, 1, page.getRightPanelRow(playerEvents, 1d).ToArray());
            }
        }

        private void addColumn(Table table, double width, ParagraphAlignment align)
        {
            var column = table.AddColumn(Unit.FromCentimeter(width));
            column.Format.Alignment = align;
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            if (lstPlayers.SelectedItems.Count != 1)
            {
                return;
            }
            var document = new Document();
            Window1.exportGridToPDF((System.Windows.Controls.Grid)pnlReport.Children[0], Window1.newPDFTable(document.AddSection()), 0, 0, false);

            Window1.finalizeAndSavePDF(document, m.team1 + " vs " + m.team2 + " " + m.competition + " - " + lstPlayers.SelectedItem);
        }

        // every player of the list, each on its own page, shown in turn so that the grid has its column widths
        private void btnExportAll_Click(object sender, RoutedEventArgs e)
        {
            var document = new Document();
            foreach (var plr in lstPlayers.Items)
            {
                showReport(Convert.ToString(plr));
                UpdateLayout();
                Window1.exportGridToPDF((System.Windows.Controls.Grid)pnlReport.Children[0], Window1.newPDFTable(document.AddSection()), 0, 0, false);
            }
            Window1.finalizeAndSavePDF(document, m.team1 + " vs " + m.team2 + " " + m.competition + " - " + Title);
            pnlReport.Children.Clear();
            lstPlayers_SelectionChanged(null, null);
        }
    }
}
