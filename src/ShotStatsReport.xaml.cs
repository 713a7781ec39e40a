using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel;
using PdfSharpCore.Pdf;
using DrawingOld = System.Drawing;
using System.Windows.Media.Animation;

namespace FootballStats
{
    /// <summary>
    /// Interaction logic for ShotStatsReport.xaml
    /// </summary>
    public partial class ShotStatsReport : Window
    {
        public ShotStatsReport()
        {
            InitializeComponent();
        }

        public void showReport()
        {
            grdEvents.Children.Clear();
            grdEvents.ColumnDefinitions.Clear();
            grdEvents.RowDefinitions.Clear();

            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(ev => ev.anType == 1).ToList();
            


            Utils.addColumnsToGrid(ref grdEvents, 150, 80, 80, 80, 80, 80);
            Utils.rowOfLabelsInGrid(grdEvents, 0, "Shot Type / Zone", "Total", "Scored", "Wide", "Ratio","Exp.score");
            addShotStatLine(events, "PS C1NP");
            addShotStatLine(events, "PS C1MP");
            addShotStatLine(events, "PS C1HP");
            addShotStatLine(events, "PS C1BL");
            addShotStatLine(events, "PS C2NP");
            addShotStatLine(events, "PS C2MP");
            addShotStatLine(events, "PS C2HP");
            addShotStatLine(events, "PS C2BL");
            addShotStatLine(events, "PS M1NP");
            addShotStatLine(events, "PS M1MP");
            addShotStatLine(events, "PS M1HP");
            addShotStatLine(events, "PS M1BL");
            addShotStatLine(events, "PS M2NP");
            addShotStatLine(events, "PS M2MP");
            addShotStatLine(events, "PS M2HP");
            addShotStatLine(events, "PS M2BL");
            addShotStatLine(events, "PS M3NP");
            addShotStatLine(events, "PS M3MP");
            addShotStatLine(events, "PS M3HP");
            addShotStatLine(events, "PS M3BL");
            addShotStatLine(events, "PS F1NP");
            addShotStatLine(events, "PS F1MP");
            addShotStatLine(events, "PS F1HP");
            addShotStatLine(events, "PS F1BL");
            addShotStatLine(events, "PS F2NP");
            addShotStatLine(events, "PS F2MP");
            addShotStatLine(events, "PS F2HP");
            addShotStatLine(events, "PS F2BL");
            addShotStatLine(events, "PS F3NP");
            addShotStatLine(events, "PS F3MP");
            addShotStatLine(events, "PS F3HP");
            addShotStatLine(events, "PS F3BL");
            addShotStatLine(events, "PS L1NP");
            addShotStatLine(events, "PS L1MP");
            addShotStatLine(events, "PS L1HP");
            addShotStatLine(events, "PS L1BL");
            addShotStatLine(events, "PS L2NP");
            addShotStatLine(events, "PS L2MP");
            addShotStatLine(events, "PS L2HP");
            addShotStatLine(events, "PS L2BL");
            addShotStatLine(events, "PS L3NP");
            addShotStatLine(events, "PS L3MP");
            addShotStatLine(events, "PS L3HP");
            addShotStatLine(events, "PS L3BL");
            addShotStatLine(events, "PS L4NP");
            addShotStatLine(events, "PS L4MP");
            addShotStatLine(events, "PS L4HP");
            addShotStatLine(events, "PS L4BL");
            addShotStatLine(events, "PS L5NP");
            addShotStatLine(events, "PS L5MP");
            addShotStatLine(events, "PS L5HP");
            addShotStatLine(events, "PS L5BL");
            addShotStatLine(events, "PS C1W1NP");
            addShotStatLine(events, "PS C1W1MP");
            addShotStatLine(events, "PS C1W1HP");
            addShotStatLine(events, "PS C1W1BL");
            addShotStatLine(events, "PS C2W1NP");
            addShotStatLine(events, "PS C2W1MP");
            addShotStatLine(events, "PS C2W1HP");
            addShotStatLine(events, "PS C2W1BL");
            addShotStatLine(events, "PS M1W1NP");
            addShotStatLine(events, "PS M1W1MP");
            addShotStatLine(events, "PS M1W1HP");
            addShotStatLine(events, "PS M1W1BL");
            addShotStatLine(events, "PS M2W1NP");
            addShotStatLine(events, "PS M2W1MP");
            addShotStatLine(events, "PS M2W1HP");
            addShotStatLine(events, "PS M2W1BL");
            addShotStatLine(events, "PS M3W1NP");
            addShotStatLine(events, "PS M3W1MP");
            addShotStatLine(events, "PS M3W1HP");
            addShotStatLine(events, "PS M3W1BL");
            addShotStatLine(events, "PS F1W1NP");
            addShotStatLine(events, "PS F1W1MP");
            addShotStatLine(events, "PS F1W1HP");
            addShotStatLine(events, "PS F1W1BL");
            addShotStatLine(events, "PS F2W1NP");
            addShotStatLine(events, "PS F2W1MP");
            addShotStatLine(events, "PS F2W1HP");
            addShotStatLine(events, "PS F2W1BL");
            addShotStatLine(events, "PS F3W1NP");
            addShotStatLine(events, "PS F3W1MP");
            addShotStatLine(events, "PS F3W1HP");
            addShotStatLine(events, "PS F3W1BL");
            addShotStatLine(events, "PS L1W1NP");
            addShotStatLine(events, "PS L1W1MP");
            addShotStatLine(events, "PS L1W1HP");
            addShotStatLine(events, "PS L1W1BL");
            addShotStatLine(events, "PS L2W1NP");
            addShotStatLine(events, "PS L2W1MP");
            addShotStatLine(events, "PS L2W1HP");
            addShotStatLine(events, "PS L2W1BL");
            addShotStatLine(events, "PS L3W1NP");
            addShotStatLine(events, "PS L3W1MP");
            addShotStatLine(events, "PS L3W1HP");
            addShotStatLine(events, "PS L3W1BL");
            addShotStatLine(events, "PS L4W1NP");
            addShotStatLine(events, "PS L4W1MP");
            addShotStatLine(events, "PS L4W1HP");
            addShotStatLine(events, "PS L4W1BL");
            addShotStatLine(events, "PS C1W2NP");
            addShotStatLine(events, "PS C1W2MP");
            addShotStatLine(events, "PS C1W2HP");
            addShotStatLine(events, "PS C1W2BL");
            addShotStatLine(events, "PS C2W2NP");
            addShotStatLine(events, "PS C2W2MP");
            addShotStatLine(events, "PS C2W2HP");
            addShotStatLine(events, "PS C2W2BL");
            addShotStatLine(events, "PS M1W2NP");
            addShotStatLine(events, "PS M1W2MP");
            addShotStatLine(events, "PS M1W2HP");
            addShotStatLine(events, "PS M1W2BL");
            addShotStatLine(events, "PS M2W2NP");
            addShotStatLine(events, "PS M2W2MP");
            addShotStatLine(events, "PS M2W2HP");
            addShotStatLine(events, "PS M2W2BL");
            addShotStatLine(events, "PS M3W2NP");
            addShotStatLine(events, "PS M3W2MP");
            addShotStatLine(events, "PS M3W2HP");
            addShotStatLine(events, "PS M3W2BL");
            addShotStatLine(events, "PS F1W2NP");
            addShotStatLine(events, "PS F1W2MP");
            addShotStatLine(events, "PS F1W2HP");
            addShotStatLine(events, "PS F1W2BL");
            addShotStatLine(events, "PS F2W2NP");
            addShotStatLine(events, "PS F2W2MP");
            addShotStatLine(events, "PS F2W2HP");
            addShotStatLine(events, "PS F2W2BL");
            addShotStatLine(events, "PS F3W2NP");
            addShotStatLine(events, "PS F3W2MP");
            addShotStatLine(events, "PS F3W2HP");
            addShotStatLine(events, "PS F3W2BL");
            addShotStatLine(events, "PS L1W2NP");
            addShotStatLine(events, "PS L1W2MP");
            addShotStatLine(events, "PS L1W2HP");
            addShotStatLine(events, "PS L1W2BL");
            addShotStatLine(events, "PS L2W2NP");
            addShotStatLine(events, "PS L2W2MP");
            addShotStatLine(events, "PS L2W2HP");
            addShotStatLine(events, "PS L2W2BL");
            addShotStatLine(events, "F C1");
            addShotStatLine(events, "F C2");
            addShotStatLine(events, "F M1");
            addShotStatLine(events, "F M2");
            addShotStatLine(events, "F M3");
            addShotStatLine(events, "F F1");
            addShotStatLine(events, "F F2");
            addShotStatLine(events, "F F3");
            addShotStatLine(events, "F L1");
            addShotStatLine(events, "F L2");
            addShotStatLine(events, "F L3");
            addShotStatLine(events, "F L4");
            addShotStatLine(events, "F L5");
            addShotStatLine(events, "F C1W1");
            addShotStatLine(events, "F C2W1");
            addShotStatLine(events, "F M1W1");
            addShotStatLine(events, "F M2W1");
            addShotStatLine(events, "F M3W1");
            addShotStatLine(events, "F F1W1");
            addShotStatLine(events, "F F2W1");
            addShotStatLine(events, "F F3W1");
            addShotStatLine(events, "F L1W1");
            addShotStatLine(events, "F L2W1");
            addShotStatLine(events, "F L3W1");
            addShotStatLine(events, "F L4W1");
            addShotStatLine(events, "F L5W1");
            addShotStatLine(events, "F C1W2");
            addShotStatLine(events, "F C2W2");
            addShotStatLine(events, "F M1W2");
            addShotStatLine(events, "F M2W2");
            addShotStatLine(events, "F M3W2");
            addShotStatLine(events, "F F1W2");
            addShotStatLine(events, "F F2W2");
            addShotStatLine(events, "F F3W2");
            addShotStatLine(events, "F L1W2");
            addShotStatLine(events, "F L2W2");
            addShotStatLine(events, "F L3W2");
            addShotStatLine(events, "F L4W2");
            addShotStatLine(events, "F L5W2");
            addShotStatLine(events, "GS 1NP");
            addShotStatLine(events, "GS 1MP");
            addShotStatLine(events, "GS 1HP");
            addShotStatLine(events, "GS INP");
            addShotStatLine(events, "GS IMP");
            addShotStatLine(events, "GS IHP");
            addShotStatLine(events, "GS ONP");
            addShotStatLine(events, "GS OMP");
            addShotStatLine(events, "GS OHP");
            addShotStatLine(events, "Pen");
            addShotStatLine(events, "GS OG");
            // points for general zones
            addShotStatLine(events, "F C");
            addShotStatLine(events, "F M");
            addShotStatLine(events, "F F");
            addShotStatLine(events, "F W");
            addShotStatLine(events, "F L");
        }

        public void addShotStatLine(List<MatchEvent> e, string eType)
        {
            int allShots = e.Where(ev => (ev.eType + " ").StartsWith(eType + " ")).Count();
            int scored = e.Where(ev => (ev.eType + " ").StartsWith(eType + " ") & (ev.eType.EndsWith(" P") | ev.eType.EndsWith(" G"))).Count();
            int wides = e.Where(ev => (ev.eType + " ").StartsWith(eType + " ") & ev.eType.EndsWith(" W")).Count();
            // add the row
            
            Utils.rowOfLabelsInGrid(grdEvents,grdEvents.RowDefinitions.Count,eType , "" + allShots, "" + scored,"" + wides,Utils.makeRatioString(scored,allShots,0),"" + SP_Kickouts.getValue(eType));
        }

        private void saveReportImage()
        {
            using DrawingOld.Bitmap bmp = getReportBitmap();
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Title = "Save image as";
            dlg.DefaultExt = "png";
            dlg.FileName = "Shot Statistics Report." + dlg.DefaultExt;
            if (dlg.ShowDialog() == true)
            {
                bmp.Save(dlg.FileName);
            }
        }

        private DrawingOld.Bitmap getReportBitmap()
        {
            Matrix m = PresentationSource.FromVisual(grdEvents).CompositionTarget.TransformToDevice;

            Point canvasSize = new Point(Convert.ToInt32(Math.Round(grdEvents.ActualWidth)), Convert.ToInt32(Math.Round(grdEvents.ActualHeight)));
            Point size = m.Transform(canvasSize);
            int width = (int)Math.Round(Math.Round(size.X));
            int height = (int)Math.Round(Math.Round(size.Y));
            DrawingOld.Bitmap bmp = new DrawingOld.Bitmap(width, height);
            using DrawingOld.Graphics memoryGraphics = DrawingOld.Graphics.FromImage(bmp);
            Point p =  grdEvents.PointToScreen(new Point(0, 0));
            memoryGraphics.CopyFromScreen(new DrawingOld.Point(Convert.ToInt32(Math.Round(p.X)), Convert.ToInt32(Math.Round(p.Y))), new DrawingOld.Point(0, 0), new DrawingOld.Size(bmp.Width, bmp.Height));
            return bmp;
        }

        private void btnSaveReport_Click(object sender, RoutedEventArgs e)
        {
            saveReportImage();
        }
    }
}
