using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using Drawing = System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;

namespace FootballStats
{
    public partial class DrawingTools : Window
    {
        public Drawing.Bitmap bmp;
        private Drawing.Pen colorSelected;
        private static Brush colorSelectedSWMBrush;
        private List<Ellipse> clickMarkers = new List<Ellipse>();
        private Drawing.Brush fillBrush;
        private Point bmpSize;
        private List<Drawing.Bitmap> lastPics = new List<Drawing.Bitmap>();
        private List<Drawing.Point> clickPoints = new List<Drawing.Point>();
        private int clickPointsNeeded = 0;
        private static string toolSelected = "line";

        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        public DrawingTools()
        {
            Closing += DrawingTools_Closing;
            InitializeComponent();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.Title = "Save video as";
            dialog.DefaultExt = "png";
            dialog.FileName = Window1.vidWnd.getMatchTime().Replace(":", "-") + "." + dialog.DefaultExt;
            if (dialog.ShowDialog() == true)
            {
                bmp.Save(dialog.FileName);
            }
        }

        private void DrawingTools_Closing(object sender, CancelEventArgs e)
        {
            // the window is reused, so it is only hidden
            e.Cancel = true;
            Hide();
        }

        public void newScreenshot()
        {
            Matrix fromDevice = PresentationSource.FromVisual(Window1.vidWnd).CompositionTarget.TransformFromDevice;
            bmpSize = fromDevice.Transform(new Point(bmp.Width, bmp.Height));
            updatePicture();
            cnvMain.Width = bmpSize.X;
            cnvMain.Height = bmpSize.Y;
            imgMain.Width = bmpSize.X;
            imgMain.Height = bmpSize.Y;
            Width = bmpSize.X + 30;
            Height = bmpSize.Y + 70;
            btnUndo.IsEnabled = false;
            lastPics.ForEach(pic => pic.Dispose());
            lastPics.Clear();

            // striped texture used to fill shapes
            var stripes = new BitmapImage(new Uri("pack://application:,,,/FootballStats;component/Images/stripes.png"));
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(stripes));
            var stream = new MemoryStream();
            encoder.Save(stream);
            stream.Flush();
            stream.Position = 0;
            fillBrush?.Dispose();
            fillBrush = new Drawing.TextureBrush(new Drawing.Bitmap(stream));
        }

        private void saveUndo()
        {
            lastPics.Add(bmp);
            bmp = new Drawing.Bitmap(bmp);
            while (lastPics.Count > 10)
            {
                lastPics[0].Dispose();
                lastPics.RemoveAt(0);
            }
            btnUndo.IsEnabled = true;
        }

        private void updatePicture()
        {
            IntPtr hBitmap = bmp.GetHbitmap();
            imgMain.Source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty,
                BitmapSizeOptions.FromWidthAndHeight((int)Math.Round(bmpSize.X), (int)Math.Round(bmpSize.Y)));
            DeleteObject(hBitmap);
        }

        private Drawing.Rectangle makeRect(Drawing.Point p1, Drawing.Point p2)
        {
            return new Drawing.Rectangle(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Abs(p2.X - p1.X), Math.Abs(p2.Y - p1.Y));
        }

        private void imgMain_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point clicked = e.GetPosition((IInputElement)sender);
            Matrix toDevice = PresentationSource.FromVisual(Window1.wndMain).CompositionTarget.TransformToDevice;
            Point devicePoint = toDevice.Transform(new Point((int)Math.Round(clicked.X), (int)Math.Round(clicked.Y)));
            clickPoints.Add(new Drawing.Point((int)Math.Round(devicePoint.X), (int)Math.Round(devicePoint.Y)));

            // distance between the last two clicks; a double click finishes multi-point shapes
            int lastDistance = int.MaxValue;
            if (clickPoints.Count > 1)
            {
                Drawing.Point previous = clickPoints[clickPoints.Count - 2];
                Drawing.Point last = clickPoints[clickPoints.Count - 1];
                lastDistance = (int)Math.Round(Math.Sqrt(Math.Pow(previous.X - last.X, 2) + Math.Pow(previous.Y - last.Y, 2)));
            }

            bool multiPointTool = toolSelected == "curve" || toolSelected == "closedcurve" || toolSelected == "arrow";
            if (clickPoints.Count == clickPointsNeeded || (multiPointTool && lastDistance <= 5))
            {
                saveUndo();
                Drawing.Graphics g = Drawing.Graphics.FromImage(bmp);
                if (chkDots.IsChecked == true)
                {
                    colorSelected.DashStyle = Drawing2D.DashStyle.Dash;
                }
                else
                {
                    colorSelected.DashStyle = Drawing2D.DashStyle.Solid;
                }

                switch (toolSelected)
                {
                    case "line":
                        g.DrawLine(colorSelected, clickPoints[0], clickPoints[1]);
                        break;
                    case "oval":
                        g.DrawEllipse(colorSelected, makeRect(clickPoints[0], clickPoints[1]));
                        if (chkFill.IsChecked == true)
                        {
                            var ovalPath = new Drawing2D.GraphicsPath();
                            ovalPath.AddEllipse(makeRect(clickPoints[0], clickPoints[1]));
                            g.FillPath(fillBrush, ovalPath);
                        }
                        break;
                    case "rectangle":
                        g.DrawRectangle(colorSelected, makeRect(clickPoints[0], clickPoints[1]));
                        if (chkFill.IsChecked == true)
                        {
                            var rectanglePath = new Drawing2D.GraphicsPath();
                            rectanglePath.AddRectangle(makeRect(clickPoints[0], clickPoints[1]));
                            g.FillPath(fillBrush, rectanglePath);
                        }
                        break;
                    case "circle":
                        {
                            Drawing.Rectangle bounds = makeRect(clickPoints[0], clickPoints[1]);
                            int size = Math.Max(bounds.Width, bounds.Height);
                            bounds.Width = size;
                            bounds.Height = size;
                            g.DrawEllipse(colorSelected, bounds);
                            if (chkFill.IsChecked == true)
                            {
                                var circlePath = new Drawing2D.GraphicsPath();
                                circlePath.AddEllipse(bounds);
                                g.FillPath(fillBrush, circlePath);
                            }
                            break;
                        }
                    case "arrow":
                        clickPoints.RemoveAt(clickPoints.Count - 1);
                        if (clickPoints.Count > 1)
                        {
                            g.DrawCurve(colorSelected, clickPoints.ToArray());
                            Drawing.Point tip = clickPoints[clickPoints.Count - 1];
                            Drawing.Point beforeTip = clickPoints[clickPoints.Count - 2];
                            double angle = Math.Atan2(tip.Y - beforeTip.Y, tip.X - beforeTip.X);
                            g.DrawLine(colorSelected, tip, new Drawing.Point(
                                (int)Math.Round(tip.X - Math.Cos(angle + 0.5) * 20),
                                (int)Math.Round(tip.Y - Math.Sin(angle + 0.5) * 20)));
                            g.DrawLine(colorSelected, tip, new Drawing.Point(
                                (int)Math.Round(tip.X - Math.Cos(angle - 0.5) * 20),
                                (int)Math.Round(tip.Y - Math.Sin(angle - 0.5) * 20)));
                        }
                        break;
                    case "sector":
                        {
                            Drawing.Point origin = clickPoints[0];
                            double dx1 = clickPoints[1].X - origin.X;
                            double dy1 = clickPoints[1].Y - origin.Y;
                            double dx2 = clickPoints[2].X - origin.X;
                            double dy2 = clickPoints[2].Y - origin.Y;
                            double chord = Math.Sqrt(Math.Pow(dy2 - dy1, 2) + Math.Pow(dx2 - dx1, 2));
                            if (chord > 5)
                            {
                                // a light full-size sector, then a darker half-size one
                                double[] scales = { 1.0, 0.5 };
                                int[] alphas = { 96, 160 };
                                for (int i = 0; i < scales.Length; i++)
                                {
                                    double ax = dx1 * scales[i];
                                    double ay = dy1 * scales[i];
                                    double bx = dx2 * scales[i];
                                    double by = dy2 * scales[i];
                                    double length = Math.Sqrt(Math.Pow(by - ay, 2) + Math.Pow(bx - ax, 2));
                                    double midX = (ax + bx) / 2;
                                    double midY = (ay + by) / 2;
                                    double normalX = (by - ay) / length;
                                    double normalY = (ax - bx) / length;
                                    if (-normalX * midX - normalY * midY < 0)
                                    {
                                        normalX = -normalX;
                                        normalY = -normalY;
                                    }
                                    double radius = Math.Sqrt(Math.Max(ax * ax + ay * ay, bx * bx + by * by));
                                    double offset = Math.Sqrt(radius * radius - length * length / 4);
                                    double centerX = midX + offset * normalX;
                                    double centerY = midY + offset * normalY;
                                    float startAngle = (float)(Math.Atan2(ay - centerY, ax - centerX) * 180 / Math.PI);
                                    float endAngle = (float)(Math.Atan2(by - centerY, bx - centerX) * 180 / Math.PI);

                                    var sectorPath = new Drawing2D.GraphicsPath();
                                    sectorPath.AddLine(origin, new Drawing.Point((int)Math.Round(origin.X + ax), (int)Math.Round(origin.Y + ay)));
                                    sectorPath.AddArc((float)(centerX - radius + origin.X), (float)(centerY - radius + origin.Y),
                                        (float)(2 * radius), (float)(2 * radius), startAngle, (endAngle - startAngle + 540) % 360 - 180);
                                    sectorPath.AddLine(new Drawing.Point((int)Math.Round(origin.X + bx), (int)Math.Round(origin.Y + by)), origin);
                                    g.FillPath(new Drawing.SolidBrush(Drawing.Color.FromArgb(alphas[i], 128, 128, 128)), sectorPath);
                                }
                                g.DrawLine(colorSelected, clickPoints[0], clickPoints[1]);
                                g.DrawLine(colorSelected, clickPoints[0], clickPoints[2]);
                            }
                            break;
                        }
                    case "triangle":
                        g.DrawPolygon(colorSelected, clickPoints.ToArray());
                        if (chkFill.IsChecked == true)
                        {
                            var trianglePath = new Drawing2D.GraphicsPath();
                            trianglePath.AddPolygon(clickPoints.ToArray());
                            g.FillPath(fillBrush, trianglePath);
                        }
                        break;
                    case "curve":
                        clickPoints.RemoveAt(clickPoints.Count - 1);
                        if (clickPoints.Count > 1)
                        {
                            g.DrawCurve(colorSelected, clickPoints.ToArray());
                        }
                        break;
                    case "closedcurve":
                        clickPoints.RemoveAt(clickPoints.Count - 1);
                        if (clickPoints.Count > 1)
                        {
                            g.DrawClosedCurve(colorSelected, clickPoints.ToArray());
                            if (chkFill.IsChecked == true)
                            {
                                var closedCurvePath = new Drawing2D.GraphicsPath();
                                closedCurvePath.AddClosedCurve(clickPoints.ToArray());
                                g.FillPath(fillBrush, closedCurvePath);
                            }
                        }
                        break;
                }
                g.Dispose();
                updatePicture();
                clickPoints.Clear();
            }
            drawMarkers();
        }

        private void newColorSelected(Brush newColor)
        {
            colorSelectedSWMBrush = newColor;
            var colorConverter = new Drawing.ColorConverter();
            var brushConverter = new BrushConverter();
            object converted = colorConverter.ConvertFromString(brushConverter.ConvertToString(newColor));
            Drawing.Color color = converted == null ? default(Drawing.Color) : (Drawing.Color)converted;
            colorSelected = new Drawing.Pen(color, 3f);
        }

        private void optColor1_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void optColor2_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void optColor3_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void optColor4_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void optColor5_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void optColor6_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void optColor7_Checked(object sender, RoutedEventArgs e)
        {
            newColorSelected(((RadioButton)sender).Background);
        }

        private void btnUndo_Click(object sender, RoutedEventArgs e)
        {
            if (lastPics.Count > 0)
            {
                bmp.Dispose();
                bmp = lastPics[lastPics.Count - 1];
                lastPics.RemoveAt(lastPics.Count - 1);
                updatePicture();
            }
            if (lastPics.Count == 0)
            {
                btnUndo.IsEnabled = false;
            }
        }

        private void selectTool(string toolName)
        {
            toolSelected = toolName;
            switch (toolSelected)
            {
                case "line":
                case "oval":
                case "rectangle":
                case "circle":
                    clickPointsNeeded = 2;
                    break;
                case "sector":
                case "triangle":
                    clickPointsNeeded = 3;
                    break;
                case "arrow":
                case "curve":
                case "closedcurve":
                    clickPointsNeeded = 100;
                    break;
            }
        }

        private void optToolLine_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("line");
        }

        private void optToolOval_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("oval");
        }

        private void optToolCircle_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("circle");
        }

        private void optToolTriangle_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("triangle");
        }

        private void optToolRectangle_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("rectangle");
        }

        private void optToolArrow_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("arrow");
        }

        private void optToolSector_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("sector");
        }

        private void optToolCurve_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("curve");
        }

        private void optToolClosedCurve_Checked(object sender, RoutedEventArgs e)
        {
            selectTool("closedcurve");
        }

        private void imgMain_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            clickPoints.Clear();
            drawMarkers();
        }

        private void drawMarkers()
        {
            while (clickMarkers.Count < clickPoints.Count)
            {
                var marker = new Ellipse();
                marker.Visibility = Visibility.Hidden;
                marker.Width = 10;
                marker.Height = marker.Width;
                marker.Stroke = colorSelectedSWMBrush;
                marker.StrokeThickness = 1;
                cnvMain.Children.Add(marker);
                clickMarkers.Add(marker);
            }

            for (int i = 0; i < clickMarkers.Count; i++)
            {
                if (i < clickPoints.Count)
                {
                    clickMarkers[i].Visibility = Visibility.Visible;
                    Matrix fromDevice = PresentationSource.FromVisual(Window1.wndMain).CompositionTarget.TransformFromDevice;
                    Point position = fromDevice.Transform(new Point(clickPoints[i].X, clickPoints[i].Y));
                    Canvas.SetLeft(clickMarkers[i], position.X - clickMarkers[i].Width / 2);
                    Canvas.SetTop(clickMarkers[i], position.Y - clickMarkers[i].Height / 2);
                }
                else
                {
                    clickMarkers[i].Visibility = Visibility.Hidden;
                }
            }
        }
    }
}
