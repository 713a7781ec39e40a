using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.Windows;

namespace FootballStats
{
    public partial class TeamPosReport : System.Windows.Window
    {
        private Match match;

        public TeamPosReport()
        {
            InitializeComponent();
        }

        private int lessSaturatedColorAsInteger(Color col)
        {
            int r, g, b;
            r=col.R;
            g=col.G;
            b=col.B;
            r = (int)Math.Round(r + (255-r) / 2.0d);
            g = (int)Math.Round(g + (255-g) / 2.0d);
            b = (int)Math.Round(b + (255-b) / 2.0d);
            int avg;
            avg = (int)Math.Round(((r + g + b) / 3.0d));
            r = (int)Math.Round(r + (avg-r) * 0.3);
            g = (int)Math.Round(g + (avg-g) * 0.3);
            b = (int)Math.Round(b + (avg-b) * 0.3);
            return r * 256 * 256 + g * 256 + b;
        }

        public void showPossessionsSummary(Match m)
        {
            match = m;
            chkImpliedOdds.Visibility = Visibility.Visible;
            chkGoalAs1.Visibility = Visibility.Visible;
            bool impliedOdds;

            bool goalAsOne;

            SP_Kickouts k;

            string c1 = "^" + lessSaturatedColorAsInteger(((SolidColorBrush)(m.team1Color)).Color);
            string c2 = "^" + lessSaturatedColorAsInteger(((SolidColorBrush)(m.team2Color)).Color);
            string csrc = "^13882323";

            List<SP_Kickouts.KOReportEntry> goalShotResults;
            List<SP_Kickouts.KOReportEntry> twoPointShotResults;
            List<SP_Kickouts.KOReportEntry> results;
            List<string> sinBinSummary = new List<string>();

            k = new SP_Kickouts();
            
            impliedOdds = (bool)chkImpliedOdds.IsChecked;
            goalAsOne = (bool)chkGoalAs1.IsChecked; 


            k.vs.tableMode = 0;
            k.vs.koGoalShotsOnly = true;
            k.vs.ko2PShotsOnly = false;
            goalShotResults = k.getKOReport(m, ref sinBinSummary, impliedOdds);

            k.vs.koGoalShotsOnly = false;
            k.vs.ko2PShotsOnly = true;
            twoPointShotResults = k.getKOReport(m, ref sinBinSummary, impliedOdds);

            k.vs.koGoalShotsOnly = false;
            k.vs.ko2PShotsOnly = false;
            results = k.getKOReport(m, ref sinBinSummary, impliedOdds);


            grdEvents.ColumnDefinitions.Clear();
            Utils.addColumnsToGrid(ref grdEvents, new int[]{20, 120, 240, 120, 20});
            
            grdEvents.RowDefinitions.Clear();
            Utils.addRowToGrid(ref grdEvents, 20); 
            Utils.addRowToGrid(ref grdEvents, 27); 
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count - 1, new string[]{ "[]", m.team1 + c1, "Possessions / Shots",  m.team2 + c2 }); 


            if (Window1.curMatch.gameType == Match.GameTypeEnum.MensFootball)
            { 
                Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[]{ "[]", "(" + ((results[0].G * 3) + (results[0].P2 * 2) + (results[0].P)) + ")     " + results[0].G + "-" + results[0].P2 + "-" + results[0].P+c1, "Score"+csrc,  ""+results[5].G + "-" + results[5].P2 + "-" + results[5].P + "     (" + ((results[5].G * 3) + (results[5].P2 * 2) + (results[5].P)) + ")"+c2 }); 
            }
            else
            {
                Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[]{ "[]", "(" + ((results[0].G * 3) + (results[0].P2 * 2) + (results[0].P)) + ")     " + results[0].G + "-" + results[0].P+c1, "Score"+csrc,  ""+results[5].G + "-" + results[5].P  + "     (" + ((results[5].G * 3) + (results[5].P2 * 2) + (results[5].P)) + ")"+c2 }); 
            }
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", results[0].expS.ToString("0.0") + c1, "Expected Score"+csrc, results[5].expS.ToString("0.0") + c2 });
            Utils.addRowToGrid(ref grdEvents,3);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + results[0].possessions + c1, "Total Phases"+csrc, "" + results[5].possessions + c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "(" + Utils.makeRatioString(Convert.ToDouble(results[0].phasesWithShots), results[0].possessions, 0) + ")     " + results[0].phasesWithShots + c1, "Phases with Shots"+csrc, "" + results[5].phasesWithShots + "     (" + Utils.makeRatioString(Convert.ToDouble(results[5].phasesWithShots), results[5].possessions, 0) + ")" + c2 });
            if (results[0].possessions > 0 & results[5].possessions > 0)
            {
                if (goalAsOne)
                {
                    Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", ((double)((results[0].G + results[0].P2 + results[0].P) * 10) / results[0].possessions).ToString("0.0") + c1, "Total Score per ten phases"+csrc, ((double)((results[5].G + results[5].P2 + results[5].P) * 10) / results[5].possessions).ToString("0.0") + c2 });
                }
                else
                {
                    Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", ((double)((results[0].G * 3 + results[0].P2 * 2 + results[0].P) * 10) / results[0].possessions).ToString("0.0") + c1, "Total Score per ten phases"+csrc, ((double)((results[5].G * 3 + results[5].P2 * 2 + results[5].P) * 10) / results[5].possessions).ToString("0.0") + c2 });
                }
                Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", (results[0].expS * 10 / results[0].possessions).ToString("0.0") + c1, "Expected Score per ten phases"+csrc, (results[5].expS * 10 / results[5].possessions).ToString("0.0") + c2 });
            }

            Utils.addRowToGrid(ref grdEvents,5);
            Utils.addRowToGrid(ref grdEvents,24);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count - 1, new string[] { "[]", "[]", "Shots", "[]" });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + "(" + (results[0].shots - twoPointShotResults[0].shots - goalShotResults[0].shots).ToString("0") + ")     " + Utils.makeRatioString(results[0].expS - twoPointShotResults[0].expS - goalShotResults[0].expS, results[0].shots - twoPointShotResults[0].shots - goalShotResults[0].shots, 0) + c1, "Expected score per 1 Point Shot"+csrc, Utils.makeRatioString(results[5].expS - twoPointShotResults[5].expS - goalShotResults[5].expS, results[5].shots - twoPointShotResults[5].shots - goalShotResults[5].shots, 0) + "     (" + (results[5].shots - twoPointShotResults[5].shots - goalShotResults[5].shots).ToString("0")+")" + c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + Utils.makeRatioString(results[0].P, results[0].shots - twoPointShotResults[0].shots - goalShotResults[0].shots, 0) + c1, "1 Point Shot conversion rate"+csrc, "" + Utils.makeRatioString(results[5].P, results[5].shots - twoPointShotResults[5].shots - goalShotResults[5].shots, 0) + c2 });
            if (Window1.curMatch.gameType == Match.GameTypeEnum.MensFootball & DataStorage.getSettingBoolean("new2Points", false))
            {
                Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + "(" + twoPointShotResults[0].shots.ToString("0") + ")     " + Utils.makeRatioString(twoPointShotResults[0].expS / 2.0d, twoPointShotResults[0].shots, 0) + c1, "Expected conversion per 2 Point Shot"+csrc, Utils.makeRatioString(twoPointShotResults[5].expS / 2.0d, twoPointShotResults[5].shots, 0) + "     (" + twoPointShotResults[5].shots.ToString("0") + ")" + c2 });
                Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + Utils.makeRatioString(twoPointShotResults[0].P2, twoPointShotResults[0].shots, 0) + c1,"2 Point Shot conversion rate"+csrc,Utils.makeRatioString(twoPointShotResults[5].P2, twoPointShotResults[5].shots, 0) + c2 });
            }
            Utils.addRowToGrid(ref grdEvents,3);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + "(" + goalShotResults[0].shots.ToString("0") + ")     " + goalShotResults[0].expS.ToString("0.00") + " points" + c1,"Goal Shots expected score"+csrc,goalShotResults[5].expS.ToString("0.00") + " points     (" + goalShotResults[5].shots.ToString("0")+")" + c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + (goalShotResults[0].G * 3 + goalShotResults[0].P).ToString("0") + " points" + c1, "Goal Shots total score"+csrc, "" + (goalShotResults[5].G * 3 + goalShotResults[5].P).ToString("0") + " points" + c2 });
            Utils.addRowToGrid(ref grdEvents,20); 

            Utils.makeColumnAligned(grdEvents, 1, HorizontalAlignment.Right);
            Utils.makeColumnAligned(grdEvents, 2, HorizontalAlignment.Center);
            Utils.makeColumnAligned(grdEvents, 3, HorizontalAlignment.Left);
            Utils.makeRowBold(grdEvents, 1);
            Utils.makeColumnBold(grdEvents, 2);
            grdEvents.RenderTransform = new ScaleTransform(1.25, 1.25);
            grdEvents.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            grdEvents.HorizontalAlignment = HorizontalAlignment.Left;
            grdEvents.Background = Window1.niceBackground;
        }

        private void saveReportImage(){
            System.Drawing.Bitmap bitmap;
            bitmap = getReportBitmap();
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Title = "Save image as";
            dlg.DefaultExt = "png"; // Default file extension
            dlg.FileName = match.team1 + " vs " + match.team2 + " " + match.competition + " Team Posessions Summary." + dlg.DefaultExt;
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                bitmap.Save(dlg.FileName);
            }
            bitmap.Dispose();
        }

        private System.Drawing.Bitmap getReportBitmap()
        {
            System.Windows.Media.Matrix matrix = PresentationSource.FromVisual(grdEvents).CompositionTarget.TransformToDevice;
            Point bottomRight = new Point((int)Math.Round(grdEvents.ActualWidth),(int)Math.Round(grdEvents.ActualHeight));
            Point bottomRightDevice = matrix.Transform(bottomRight);
            int X,Y;
            System.Drawing.Bitmap bm;
            X = (int)Math.Round((int)Math.Round(bottomRightDevice.X) * 1.5);
            Y = (int)Math.Round((int)Math.Round(bottomRightDevice.Y) * 1.5);
            bm = new System.Drawing.Bitmap(X, Y);
            using System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bm);
            Point topLeft = grdEvents.PointToScreen(new Point(0,0));
            g.CopyFromScreen(new System.Drawing.Point((int)Math.Round(topLeft.X),(int)Math.Round(topLeft.Y)), new System.Drawing.Point(0, 0), new System.Drawing.Size(bm.Width, bm.Height));
            return bm;
        }

        public class KORightPanelEntry
        {
            public double W;
            public double L;
            public double SG, SP, CG, CP;
            public double expS;
            public KORightPanelEntry()
            {
                W = 0;
                L = 0;
                SG = 0;
                SP = 0;
                CG = 0;
                CP = 0;
                expS = 0;
            }
        }

        private KORightPanelEntry getRightPanelEntry(List<MatchEvent> events, bool team1, int tableMode, int tableMode2)
        {
            List<MatchEvent> teamEvents;
            SP_Kickouts k;
            List<string> res;
            KORightPanelEntry ret = new KORightPanelEntry();

            if (team1)
            {
                teamEvents = (from ev in events
                            where ev.player[0] == '1'
                            select ev).ToList();
            }
            else
            {
                teamEvents = (from ev in events
                            where ev.player[0] == '2'
                            select ev).ToList();

            }
            k = new SP_Kickouts();
            k.vs.newKO = true;
            k.vs.tableMode = tableMode;
            k.vs.tableMode2 = tableMode2;
            res = k.getRightPanelRow(teamEvents, 1.0d);
            try
            {
                ret.W = double.Parse(res[1]);
                ret.L = double.Parse(res[2]);
                ret.SG = double.Parse(res[3].Split('-')[0]);
                ret.SP = double.Parse(res[3].Split('-')[1]);
                ret.CG = double.Parse(res[4].Split('-')[0]);
                ret.CP = double.Parse(res[4].Split('-')[1]);
                ret.expS = double.Parse(res[8]);
            }
            catch (Exception ex) {

            }
            return ret;
        }

        public void showKickoutsSummary(Match m)
        {
            match = m;
            chkImpliedOdds.Visibility = Visibility.Collapsed;
            chkGoalAs1.Visibility = Visibility.Collapsed;
            var c1 = "^" + lessSaturatedColorAsInteger(((SolidColorBrush)(m.team1Color)).Color);
            var c2 = "^" + lessSaturatedColorAsInteger(((SolidColorBrush)(m.team2Color)).Color);
            SP_Kickouts k = new SP_Kickouts();



            List<MatchEvent> events = (from ev in DataStorage.getAllEvents(false)
                                                where ev.matchId == m.id & ev.anType == k.anType 
                                                select ev).ToList<MatchEvent>();
            var t1KO = getRightPanelEntry(events, true, 0,0);
            var t2KO = getRightPanelEntry(events, false, 0,0);
            var t1KO1st = getRightPanelEntry(events, true, 1, 0);
            var t2KO1st = getRightPanelEntry(events, false, 1, 0);
            var t1KOLong = getRightPanelEntry(events, true, 0, 8);
            var t2KOLong = getRightPanelEntry(events, false, 0, 8);
            
            var t1Turnovers = getRightPanelEntry(events, true, 0, 5);
            var t2Turnovers = getRightPanelEntry(events, false, 0, 5);
            var t1Breaks = getRightPanelEntry(events, true, 500,0);
            var t2Breaks = getRightPanelEntry(events, false, 500,0);
            var t1BreaksShort = getRightPanelEntry(events, true, 2, 8);
            var t2BreaksShort = getRightPanelEntry(events, false, 2, 8);
            var t1BreaksLong = getRightPanelEntry(events, true, 2, 5);
            var t2BreaksLong = getRightPanelEntry(events, false, 2, 5);
            grdEvents.ColumnDefinitions.Clear();
            Utils.addColumnsToGrid(ref grdEvents, new int[] { 20, 155, 200, 155, 20 });
            grdEvents.RowDefinitions.Clear();
            Utils.addRowToGrid(ref grdEvents, 20);
            Utils.addRowToGrid(ref grdEvents, 27);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count - 1, new string[] { "[]", m.team1 + c1, " ", m.team2 + c2});
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]",  "" + t1KO.W + " / " + t1KO.L + c1, "Total Won/Lost^13882323", t2KO.W + " / " + t2KO.L + c2});
            Utils.addRowToGrid(ref grdEvents, 42);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count - 1, new string[] { "[]", "" + t1KO1st.SG + "-" + t1KO1st.SP + " - " + t1KO1st.CG + "-" + t1KO1st.CP + c1, "Scored / Conceded\r   (1st possession)^13882323", "" + t2KO1st.SG + "-" + t2KO1st.SP + " - " + t2KO1st.CG + "-" + t2KO1st.CP + c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "[]", "Profit / Loss per kick^13882323", "[]"});
            Utils.addRowToGrid(ref grdEvents, 3);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]",  "" + t1KOLong.W + " / " + t1KOLong.L + c1, "Total Short Won/Lost^13882323", t2KOLong.W + " / " + t2KOLong.L + c2});
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]",  "" + t1Turnovers.W + " / " + t1Turnovers.L + c1, "Total Long Won/Lost^13882323", t2Turnovers.W + " / " + t2Turnovers.L + c2});
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]",  "" + t1Breaks.W + " / " + t1Breaks.L + c1, "Breaks Won/Lost^13882323", t2Breaks.W + " / " + t2Breaks.L + c2});
            Utils.addRowToGrid(ref grdEvents, 3);

            Utils.addRowToGrid(ref grdEvents, 42);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count - 1, new string[] { "[]", "" + t1BreaksShort.SG + "-" + t1BreaksShort.SP + " - " + t1BreaksShort.CG + "-" + t1BreaksShort.CP + c1, "Total Short Scored / Conceded\r         (1st possession each)^13882323", "" + t2BreaksShort.SG + "-" + t2BreaksShort.SP + " - " + t2BreaksShort.CG + "-" + t2BreaksShort.CP + c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + Utils.makeRatioString(t1BreaksShort.SG * 3.0 + t1BreaksShort.SP - t1BreaksShort.CG * 3.0 - t1BreaksShort.CP, t1BreaksShort.W + t1BreaksShort.L,3)+c1, "Profit/Loss per kick^13882323",""+ Utils.makeRatioString(t2BreaksShort.SG * 3.0 + t2BreaksShort.SP - t2BreaksShort.CG * 3.0 - t2BreaksShort.CP, t2BreaksShort.W + t2BreaksShort.L, 3)+c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + Utils.makeRatioString(t1BreaksShort.expS, 1.0d, 3) + c1, "Expected Profit/Loss per kick^13882323", "" + Utils.makeRatioString(t2BreaksShort.expS, 1.0d, 3) + c2 });
            Utils.addRowToGrid(ref grdEvents, 3);

            Utils.addRowToGrid(ref grdEvents, 42);
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count - 1, new string[] { "[]", "" + t1BreaksLong.SG + "-" + t1BreaksLong.SP + " - " + t1BreaksLong.CG + "-" + t1BreaksLong.CP + c1, "Total Long Scored / Conceded\r         (1st possession each)^13882323", "" + t2BreaksLong.SG + "-" + t2BreaksLong.SP + " - " + t2BreaksLong.CG + "-" + t2BreaksLong.CP  + c2});
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + Utils.makeRatioString(t1BreaksLong.SG * 3.0 + t1BreaksLong.SP - t1BreaksLong.CG * 3.0 - t1BreaksLong.CP, t1BreaksLong.W + t1BreaksLong.L,3)+c1, "Profit/Loss per kick^13882323", ""+Utils.makeRatioString(t2BreaksLong.SG * 3.0 + t2BreaksLong.SP - t2BreaksLong.CG * 3.0 - t2BreaksLong.CP , t2BreaksLong.W + t2BreaksLong.L,3)+c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + Utils.makeRatioString(t1BreaksLong.expS, 1.0d, 3) + c1, "Expected Profit/Loss per kick^13882323", "" + Utils.makeRatioString(t2BreaksLong.expS, 1.0d, 3) + c2 });
            Utils.addRowToGrid(ref grdEvents, 3);

            var t1Deriv = 0.0d;
            var t2Deriv = 0.0d;
            var t1DerivExp = 0.0d;
            var t2DerivExp = 0.0d;

            if (t1BreaksShort.W + t1BreaksShort.L > 0) { t1DerivExp = (t1BreaksShort.SG * 3.0 + t1BreaksShort.SP - t1BreaksShort.CG * 3.0 - t1BreaksShort.CP) / (t1BreaksShort.W + t1BreaksShort.L); }
            if (t2BreaksShort.W + t2BreaksShort.L > 0) { t2DerivExp = (t2BreaksShort.SG * 3.0 + t2BreaksShort.SP - t2BreaksShort.CG * 3.0 - t2BreaksShort.CP) / (t2BreaksShort.W + t2BreaksShort.L); }
            if (t1BreaksLong.W+t1BreaksLong.L>0) {t1Deriv = (t1BreaksLong.SG * 3.0 + t1BreaksLong.SP - t1BreaksLong.CG * 3.0 - t1BreaksLong.CP) / (t1BreaksLong.W + t1BreaksLong.L);}
            if (t2BreaksLong.W + t2BreaksLong.L > 0) { t2Deriv = (t2BreaksLong.SG * 3.0 + t2BreaksLong.SP - t2BreaksLong.CG * 3.0 - t2BreaksLong.CP) / (t2BreaksLong.W + t2BreaksLong.L); }

            var t1DerivToolTip = "";
            var t2DerivToolTip = "";
            var t1DerivExpToolTip = "";
            var t2DerivExpToolTip = "";

            if (t1Deriv>0 & t1DerivExp>0)
            {
                t1DerivToolTip = " more profit";
            }
            if (t1Deriv<0 & t1DerivExp<0)
            {
                t1DerivToolTip = " less loss";
            }
            if (t2Deriv>0 & t2DerivExp>0)
            {
                t2DerivToolTip = " more profit";
            }
            if (t2Deriv<0 & t2DerivExp<0)
            {
                t2DerivToolTip = " less loss";
            }
            if (t1BreaksLong.expS>0 & t1BreaksShort.expS>0)
            {
                t1DerivExpToolTip = " more profit";
            }
            if (t1BreaksLong.expS<0 & t1BreaksShort.expS<0)
            {
                t1DerivExpToolTip = " less loss";
            }
            if (t2BreaksLong.expS>0 & t2BreaksShort.expS>0)
            {
                t2DerivExpToolTip = " more profit";
            }
            if (t2BreaksLong.expS<0 & t2BreaksShort.expS<0)
            {
                t2DerivExpToolTip = " less loss";
            }
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + (t1Deriv-t1DerivExp).ToString("0.00" + t1DerivToolTip + " per long kick;0.00" + t1DerivToolTip + " per short kick") + c1, "Derivative^13882323", "" + (t2Deriv-t2DerivExp).ToString("0.00" + t2DerivToolTip + " per long kick;0.00" + t2DerivToolTip + " per short kick") + c2 });
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "[]", "" + (t1BreaksLong.expS-t1BreaksShort.expS).ToString("0.00" + t1DerivExpToolTip + " per long kick;0.00" + t1DerivExpToolTip + " per short kick") + c1, "Expected Derivative^13882323", "" + (t2BreaksLong.expS-t2BreaksShort.expS).ToString("0.00" + t2DerivExpToolTip + " per long kick;0.00" + t2DerivExpToolTip + " per short kick") + c2 });
            Utils.addRowToGrid(ref grdEvents, 20);

            Utils.makeColumnAligned(grdEvents, 1, HorizontalAlignment.Center);
            Utils.makeColumnAligned(grdEvents, 2, HorizontalAlignment.Center);
            Utils.makeColumnAligned(grdEvents, 3, HorizontalAlignment.Center);

            Utils.labelInGrid(grdEvents, 1, 2, "" + Utils.makeRatioString(t1KO.W, t1KO.W + t1KO.L, 0) + " ^-1");
            Utils.labelInGrid(grdEvents, 3, 2, " " + Utils.makeRatioString(t2KO.W, t2KO.W + t2KO.L, 0) + "^-1").HorizontalContentAlignment = HorizontalAlignment.Left;
            Utils.labelInGrid(grdEvents, 1, 4, "" + Utils.makeRatioString((t1KO1st.SG*3.0+t1KO1st.SP-t1KO1st.CG*3.0-t1KO1st.CP), (t1KO1st.W + t1KO1st.L), 0) + " "+ c1);
            Utils.labelInGrid(grdEvents, 3, 4, " " + Utils.makeRatioString((t2KO1st.SG*3.0+t2KO1st.SP-t2KO1st.CG*3.0-t2KO1st.CP), (t2KO1st.W + t2KO1st.L), 0) + "" + c2).HorizontalContentAlignment = HorizontalAlignment.Left;

            Utils.labelInGrid(grdEvents, 1, 6, "" + Utils.makeRatioString((t1KOLong.W), t1KOLong.W+t1KOLong.L, 0) + " ^-1");
            Utils.labelInGrid(grdEvents, 3, 6, " " + Utils.makeRatioString((t2KOLong.W), t2KOLong.W+t2KOLong.L, 0) + "^-1").HorizontalContentAlignment = HorizontalAlignment.Left;
            Utils.labelInGrid(grdEvents, 1, 7, "" + Utils.makeRatioString((t1Turnovers.W), t1Turnovers.W+t1Turnovers.L, 0) + " ^-1");
            Utils.labelInGrid(grdEvents, 3, 7, " " + Utils.makeRatioString((t2Turnovers.W), t2Turnovers.W+t2Turnovers.L, 0) + "^-1").HorizontalContentAlignment = HorizontalAlignment.Left;
            Utils.labelInGrid(grdEvents, 1, 8, "" + Utils.makeRatioString((t1Breaks.W), t1Breaks.W+t1Breaks.L, 0) + " ^-1");
            Utils.labelInGrid(grdEvents, 3, 8, " " + Utils.makeRatioString((t2Breaks.W), t2Breaks.W+t2Breaks.L, 0) + "^-1").HorizontalContentAlignment = HorizontalAlignment.Left;

            Utils.makeRowBold(grdEvents, 1);
            Utils.makeColumnBold(grdEvents, 2);
            grdEvents.RenderTransform = new ScaleTransform(1.3, 1.3);
            grdEvents.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            grdEvents.HorizontalAlignment = HorizontalAlignment.Left;
            grdEvents.Background = Window1.niceBackground;
        }

        public void showReport(Match m)
        {
            match = m;
            chkImpliedOdds.Visibility = Visibility.Collapsed;
            chkGoalAs1.Visibility = Visibility.Collapsed;
            SP_Kickouts k;

            var results = new List<SP_Kickouts.KOReportEntry>(); 
            var resSimpleK = new List<SP_Kickouts.KOReportEntry>();
            var resComboK = new List<SP_Kickouts.KOReportEntry>();
            var resComboK2 = new List<SP_Kickouts.KOReportEntry>();
            var resShotOutcomes = new List<SP_Kickouts.KOReportEntry>();
            var resComboKShotOutcomes = new List<SP_Kickouts.KOReportEntry>();
            List<string> sinBinSummary = new List<string>(); 
            int x;
            x = 0;
            var resRowDiff1stP = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiff1stPOpp = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffOpp = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffAll = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffAllShots = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffAll1Shots = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffAll2Shots = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffComboK = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffShotOutcomes = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffShotOutcomes1Ps = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiffShotOutcomes2Ps = new List<SP_Kickouts.KOReportEntry>();
            var resRowDiff1stPOppShots = new List<SP_Kickouts.KOReportEntry>();

            string myTeam = match.team1;
            string oppTeam = match.team2;


            sinBinSummary = new List<string>();

            k = new SP_Kickouts();


            k.vs.tableMode = 0;
            results = k.getKOReport(m,ref sinBinSummary, false);
            k.vs.tableMode = 2;
            resSimpleK = k.getKOReport(m, ref sinBinSummary, false);
            k.vs.tableMode = 0;
            k.vs.tableMode = 3000;
            resComboK = k.getKOReport(m, ref sinBinSummary, false);
            k.vs.tableMode = 3002;
            resComboK2 = k.getKOReport(m, ref sinBinSummary, false);
            k.vs.tableMode = 0;
            k.vs.koGoalShotsOnly = true;
            k.vs.tableMode = 0;
            resShotOutcomes = k.getKOReport(m, ref sinBinSummary, false); 
            k.vs.tableMode = 2;
            resRowDiffShotOutcomes1Ps = k.getKOReport(m, ref sinBinSummary, false); 
            k.vs.tableMode = 0;
            k.vs.tableMode = 3000;
            resComboKShotOutcomes = k.getKOReport(m, ref sinBinSummary, false); 
            k.vs.tableMode = 3002;
            resRowDiffShotOutcomes2Ps = k.getKOReport(m, ref sinBinSummary, false); 
            k.vs.tableMode = 0;
            k.vs.koGoalShotsOnly = false;

            grdEvents.ColumnDefinitions.Clear();
            Utils.addColumnsToGrid(ref grdEvents, new int[] { 120, 120, 3, 80, 3, 60, 50, 3, 60, 40, 3, 60, 40, 3, 60, 3, 60, 40, 10, 80, 80, 80, 80 });

            for (x = 0; x <= results.Count - 1; x++)
            {
              resRowDiffAll.Add(results[x] - resSimpleK[x]); 
              resRowDiffComboK.Add(resComboK[x] - resComboK2[x]); 
              resRowDiff1stP.Add(results[x] - resComboK[x]); 
              resRowDiffOpp.Add(resSimpleK[x] - resComboK2[x]); 
              resRowDiff1stPOpp.Add(resRowDiffAll[x] - resRowDiffComboK[x]); 
              resRowDiffAllShots.Add(resShotOutcomes[x] - resRowDiffShotOutcomes1Ps[x]); 
              resRowDiffAll1Shots.Add(resComboKShotOutcomes[x] - resRowDiffShotOutcomes2Ps[x]); 
              resRowDiffShotOutcomes.Add(resShotOutcomes[x] - resComboKShotOutcomes[x]);
              resRowDiffAll2Shots.Add(resRowDiffShotOutcomes1Ps[x] - resRowDiffShotOutcomes2Ps[x]);
              resRowDiff1stPOppShots.Add(resRowDiffAllShots[x] - resRowDiffAll1Shots[x]);
            }
            var koName = "kickout";
            var koShort = "K-O";
            if (!m.isFootball())
            {
                koName = "puckout";
                koShort = "P-O";
            }
            grdEvents.RowDefinitions.Clear();
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { "Team", "Source", "", "Possessions", "", "Phases with shots{2", "", "", "Total Shots{2", "", "", "Scores{2", "", "", "Raw score", "", "Expected score{2", "", "[]", "PStS (dead ball)|Point shots to Score (dead ball)", "PStS (open play)|Point shots to Score (open play)", "Goal StS|Goal shots to Score", "Shots to Score" });
            KOReportOneLine(results[0], resRowDiff1stP[0], resComboK[0], resShotOutcomes[0], resRowDiffShotOutcomes[0], resComboKShotOutcomes[0], myTeam, "Total");
            KOReportOneLine(results[1], resRowDiff1stP[1], resComboK[1], resShotOutcomes[1], resRowDiffShotOutcomes[1], resComboKShotOutcomes[1], myTeam, "Throw in");
            KOReportOneLine(results[2], resRowDiff1stP[2], resComboK[2], resShotOutcomes[2], resRowDiffShotOutcomes[2], resComboKShotOutcomes[2], myTeam, "Own " + koShort + " Won");
            KOReportOneLine(results[3], resRowDiff1stP[3], resComboK[3], resShotOutcomes[3], resRowDiffShotOutcomes[3], resComboKShotOutcomes[3], myTeam, "Opposition " + koShort + " Won");
            KOReportOneLine(results[4], resRowDiff1stP[4], resComboK[4], resShotOutcomes[4], resRowDiffShotOutcomes[4], resComboKShotOutcomes[4], myTeam, "Turnover");
            Utils.addRowToGrid(ref grdEvents,5);
            KOReportOneLine(results[5], resRowDiff1stP[5], resComboK[5], resShotOutcomes[5], resRowDiffShotOutcomes[5], resComboKShotOutcomes[5], oppTeam, "Total");
            KOReportOneLine(results[6], resRowDiff1stP[6], resComboK[6], resShotOutcomes[6], resRowDiffShotOutcomes[6], resComboKShotOutcomes[6], oppTeam, "Throw in");
            KOReportOneLine(results[7], resRowDiff1stP[7], resComboK[7], resShotOutcomes[7], resRowDiffShotOutcomes[7], resComboKShotOutcomes[7], oppTeam, "Own " + koShort + " Won");
            KOReportOneLine(results[8], resRowDiff1stP[8], resComboK[8], resShotOutcomes[8], resRowDiffShotOutcomes[8], resComboKShotOutcomes[8], oppTeam, "Opposition " + koShort + " Won");
            KOReportOneLine(results[9], resRowDiff1stP[9], resComboK[9], resShotOutcomes[9], resRowDiffShotOutcomes[9], resComboKShotOutcomes[9], oppTeam, "Turnover");
            Utils.addRowToGrid(ref grdEvents,5);
            Utils.addRowToGrid(ref grdEvents,25);
            Utils.labelInGrid(grdEvents, 0, grdEvents.RowDefinitions.Count - 1, "Match score after 1st possession on " + koName + "s", false, -1, grdEvents.ColumnDefinitions.Count).FontSize = 11;
            KOReportOneLine(resSimpleK[0], resRowDiffOpp[0], resComboK2[0], resRowDiffShotOutcomes1Ps[0], resRowDiffAll2Shots[0], resRowDiffShotOutcomes2Ps[0], myTeam, "Total");
            KOReportOneLine(resSimpleK[1], resRowDiffOpp[1], resComboK2[1], resRowDiffShotOutcomes1Ps[1], resRowDiffAll2Shots[1], resRowDiffShotOutcomes2Ps[1], myTeam, "Throw in");
            KOReportOneLine(resSimpleK[2], resRowDiffOpp[2], resComboK2[2], resRowDiffShotOutcomes1Ps[2], resRowDiffAll2Shots[2], resRowDiffShotOutcomes2Ps[2], myTeam, "Own " + koShort + " Won");
            KOReportOneLine(resSimpleK[3], resRowDiffOpp[3], resComboK2[3], resRowDiffShotOutcomes1Ps[3], resRowDiffAll2Shots[3], resRowDiffShotOutcomes2Ps[3], myTeam, "Opposition " + koShort + " Won");
            KOReportOneLine(resSimpleK[4], resRowDiffOpp[4], resComboK2[4], resRowDiffShotOutcomes1Ps[4], resRowDiffAll2Shots[4], resRowDiffShotOutcomes2Ps[4], myTeam, "Turnover");
            Utils.addRowToGrid(ref grdEvents,5);
            KOReportOneLine(resSimpleK[5], resRowDiffOpp[5], resComboK2[5], resRowDiffShotOutcomes1Ps[5], resRowDiffAll2Shots[5], resRowDiffShotOutcomes2Ps[5], oppTeam, "Total");
            KOReportOneLine(resSimpleK[6], resRowDiffOpp[6], resComboK2[6], resRowDiffShotOutcomes1Ps[6], resRowDiffAll2Shots[6], resRowDiffShotOutcomes2Ps[6], oppTeam, "Throw in");
            KOReportOneLine(resSimpleK[7], resRowDiffOpp[7], resComboK2[7], resRowDiffShotOutcomes1Ps[7], resRowDiffAll2Shots[7], resRowDiffShotOutcomes2Ps[7], oppTeam, "Own " + koShort + " Won");
            KOReportOneLine(resSimpleK[8], resRowDiffOpp[8], resComboK2[8], resRowDiffShotOutcomes1Ps[8], resRowDiffAll2Shots[8], resRowDiffShotOutcomes2Ps[8], oppTeam, "Opposition " + koShort + " Won");
            KOReportOneLine(resSimpleK[9], resRowDiffOpp[9], resComboK2[9], resRowDiffShotOutcomes1Ps[9], resRowDiffAll2Shots[9], resRowDiffShotOutcomes2Ps[9], oppTeam, "Turnover");
            Utils.addRowToGrid(ref grdEvents,5);
            Utils.addRowToGrid(ref grdEvents,25);
            Utils.labelInGrid(grdEvents, 0, grdEvents.RowDefinitions.Count - 1, "Full match score excluding 1st possession on " + koName + "s", false, -1, grdEvents.ColumnDefinitions.Count).FontSize = 11;
            KOReportOneLine(resRowDiffAll[4], resRowDiff1stPOpp[4], resRowDiffComboK[4], resRowDiffAllShots[4], resRowDiff1stPOppShots[4], resRowDiffAll1Shots[4], myTeam, "Turnover");
            KOReportOneLine(resRowDiffAll[9], resRowDiff1stPOpp[9], resRowDiffComboK[9], resRowDiffAllShots[9], resRowDiff1stPOppShots[9], resRowDiffAll1Shots[9], oppTeam, "Turnover");

            Utils.makeColumnBold(grdEvents, 0);
            Utils.makeColumnBold(grdEvents, 6);
            Utils.makeColumnBold(grdEvents, 16);
            Utils.makeColumnBold(grdEvents, 17);
        }
        
        private void KOReportOneLine(SP_Kickouts.KOReportEntry rep1, SP_Kickouts.KOReportEntry rep1op, SP_Kickouts.KOReportEntry rep1db,
                                    SP_Kickouts.KOReportEntry rep1g, SP_Kickouts.KOReportEntry rep1opg, SP_Kickouts.KOReportEntry rep1dbg,
                                    string strTeam, string strSource)
        {
            Utils.rowOfLabelsInGrid(grdEvents, grdEvents.RowDefinitions.Count, new string[] { strTeam, strSource, "[]", "" + rep1.possessions, "[]", "" + rep1.phasesWithShots, Utils.makeRatioString(Convert.ToDouble(rep1.phasesWithShots), rep1.possessions, 0), "[]", "" + rep1.shots, Utils.makeRatioString(rep1.shots, rep1.possessions, 0), "[]", "" + rep1.G + "-" + rep1.P2 + "-" + rep1.P, Utils.makeRatioString(rep1.G * 3 + rep1.P2 * 2 + rep1.P, rep1.possessions, 0), "[]", Utils.makeRatioString(rep1.G + rep1.P2 + rep1.P, rep1.possessions, 0), "[]", rep1.expS.ToString("0.00"), Utils.makeRatioString(rep1.expS, rep1.possessions, 0), "[]", Utils.makeRatioString((rep1db.G-rep1dbg.G)*3 + (rep1db.P2-rep1dbg.P2)*2 + (rep1db.P-rep1dbg.P), (rep1db.shots-rep1dbg.shots), 0), Utils.makeRatioString((rep1op.G-rep1opg.G)*3 + (rep1op.P2-rep1opg.P2)*2 + (rep1op.P-rep1opg.P), (rep1op.shots-rep1opg.shots), 0), Utils.makeRatioString(rep1g.G + rep1g.P2 + rep1g.P, rep1g.shots, 0), Utils.makeRatioString(rep1.G * 3 + rep1.P2 * 2 + rep1.P, rep1.shots, 0) });
        }

        private void chkImpliedOdds_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            showPossessionsSummary(Window1.curMatch);
        }

        private void chkGoalAs1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            showPossessionsSummary(Window1.curMatch);
        }

        private void btnSaveReport_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            saveReportImage();
        }
    }
}
