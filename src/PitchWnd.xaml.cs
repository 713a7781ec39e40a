using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace FootballStats
{
    public partial class PitchWnd : Window
    {
        public Point lastClick = default(Point);
        public bool awaitingInput = false;
        public int newMarkerColor = 0;
        public string playerNameSaved = "";
        public List<string> playerListToShow = null;
        public bool editingMarker = false;
        public int editingMarkerId = -1;
        public Ellipse editingMarkerControl = null;
        public MatchEvent newEvent = null;
        public int currentAnType = 8;
        public List<int> matchIdList;
        public bool pitchReadOnly = false;
        private DispatcherTimer timerForDrawingAfterLoaded = new DispatcherTimer();
        private double borderX;
        private double borderY;
        private DispatcherTimer timerCloseMeLater = new DispatcherTimer();
        private bool flipPitch = false;

        public PitchWnd()
        {
            Closing += PitchWnd_Closing;
            Loaded += PitchWnd_Loaded;
            InitializeComponent();
        }

        private void imgPitch_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!awaitingInput)
                return;

            lastClick = e.GetPosition((IInputElement)sender);
            int clickX = checked((int)Math.Round(lastClick.X));
            int clickY = checked((int)Math.Round(lastClick.Y));
            string tooltip = newEvent.player + " " + newEvent.getDescription(true, true);
            if (currentAnType == 8)
                drawMarker(clickX, clickY, newMarkerColor, newEvent.id, tooltip);
            else
                drawMarkerColored(clickX, clickY, newEvent.getColor(), newEvent.id, tooltip);

            if (currentAnType == 8)
            {
                newEvent.subType = Conversions.ToString(lastClick.X) + "," + Conversions.ToString(lastClick.Y);
            }
            else
            {
                int pageType = Window1.curPageClass.anType;
                if (flipPitch && (pageType == 2 || pageType == 5 || pageType == 7))
                    newEvent.pitchX = checked((int)Math.Round(imgPitch.ActualWidth - lastClick.X));
                else
                    newEvent.pitchX = clickX;
                newEvent.pitchY = clickY;
            }
            awaitingInput = false;
            Window1.curPageClass.continueAfterPitch(newEvent);
            closeMeLater();
        }

        private void drawMarker(int x, int y, int color, int id = -1, string strTooltip = "")
        {
            Ellipse marker = new Ellipse();
            if (color <= 2)
            {
                marker.Stroke = Brushes.Black;
                marker.StrokeThickness = 1;
            }
            else
            {
                marker.Stroke = Brushes.Orange;
                marker.StrokeThickness = 2;
            }
            switch (color % 3)
            {
                case 0:
                    marker.Fill = Brushes.Green;
                    break;
                case 1:
                    marker.Fill = Brushes.Red;
                    break;
                default:
                    marker.Fill = Brushes.Blue;
                    break;
            }
            addMarker(marker, x, y, id, strTooltip);
        }

        private void drawMarkerColored(int x, int y, long markerColor, int id = -1, string strTooltip = "")
        {
            Ellipse marker = new Ellipse();
            marker.Stroke = Brushes.Black;
            byte red = checked((byte)Math.Floor(markerColor / 65536d));
            byte green = checked((byte)((long)Math.Floor(markerColor / 256d) & 255L));
            byte blue = (byte)(markerColor & 255L);
            marker.Fill = new SolidColorBrush(Color.FromRgb(red, green, blue));
            addMarker(marker, x, y, id, strTooltip);
        }

        private void addMarker(Ellipse marker, int x, int y, int id, string strTooltip)
        {
            x = checked((int)Math.Round(x + (cnvMain.Width - imgPitch.ActualWidth) / 2));
            y = checked((int)Math.Round(y + (cnvMain.Height - imgPitch.ActualHeight) / 2));
            marker.Width = 10;
            marker.Height = 10;
            Canvas.SetLeft(marker, x - marker.Width / 2);
            Canvas.SetTop(marker, y - marker.Height / 2);
            cnvMain.Children.Add(marker);
            if (!string.IsNullOrEmpty(strTooltip))
                marker.ToolTip = strTooltip;
            marker.Tag = id;
            marker.MouseLeftButtonUp += markerClicked;
            marker.MouseMove += marker_MouseMove;
        }

        public void markerClicked(object sender, MouseEventArgs e)
        {
            if (editingMarker)
            {
                lastClick = e.GetPosition((IInputElement)sender);
                MatchEvent ev = DataStorage.getAllEvents(false).Find(item => item.id == editingMarkerId);
                double newX = lastClick.X + Canvas.GetLeft(editingMarkerControl) - (cnvMain.Width - imgPitch.ActualWidth) / 2;
                double newY = lastClick.Y + Canvas.GetTop(editingMarkerControl) - (cnvMain.Height - imgPitch.ActualHeight) / 2;
                if (currentAnType == 8)
                {
                    ev.subType = Conversions.ToString(newX) + "," + Conversions.ToString(newY);
                }
                else
                {
                    ev.pitchX = checked((int)Math.Round(newX));
                    ev.pitchY = checked((int)Math.Round(newY));
                    int pageType = Window1.curPageClass.anType;
                    if (flipPitch && (pageType == 2 || pageType == 5 || pageType == 7))
                        ev.pitchX = checked((int)Math.Round(imgPitch.ActualWidth - ev.pitchX));
                }
                DataStorage.saveEvent(ev);
                editingMarker = false;
                editingMarkerId = -1;
            }
            else if (!pitchReadOnly)
            {
                editingMarker = true;
                editingMarkerId = Conversions.ToInteger(((Ellipse)sender).Tag);
                editingMarkerControl = (Ellipse)sender;
            }
        }

        public void drawEvents(string playerName, bool dontCleanUp = false)
        {
            if (!dontCleanUp)
            {
                foreach (UIElement marker in cnvMain.Children.OfType<Ellipse>().ToList())
                    cnvMain.Children.Remove(marker);
            }
            playerNameSaved = playerName;
            List<MatchEvent> events = DataStorage.getAllEvents(false)
                .Where(ev => ev.anType == currentAnType && matchIdList.Contains(ev.matchId) && ev.player.StartsWith(playerName))
                .ToList();
            bool multipleMatches = matchIdList.Count > 1;

            if (currentAnType == 8)
            {
                foreach (MatchEvent ev in events)
                {
                    string position = ev.subType;
                    int comma = position.IndexOf(",");
                    if (comma < 0)
                        continue;
                    int x = Conversions.ToInteger(position.Substring(0, comma));
                    int y = Conversions.ToInteger(position.Substring(comma + 1));
                    int color;
                    switch (ev.eType)
                    {
                        case "P":
                            color = 0;
                            break;
                        case "W":
                            color = 1;
                            break;
                        case "G":
                            color = 2;
                            break;
                        case "SH P":
                            color = 3;
                            break;
                        case "SH M":
                            color = 4;
                            break;
                        case "SH G":
                            color = 5;
                            break;
                        default:
                            continue;
                    }
                    drawMarker(x, y, color, ev.id, ev.player + " " + ev.getDescription(multipleMatches, true));
                }
            }
            else if (flipPitch && (currentAnType == 2 || currentAnType == 5 || currentAnType == 7))
            {
                foreach (MatchEvent ev in events)
                {
                    if (ev.pitchX != 0 || ev.pitchY != 0)
                        drawMarkerColored(checked((int)Math.Round(imgPitch.ActualWidth - ev.pitchX)), ev.pitchY, ev.getColor(), ev.id, ev.player + " " + ev.getDescription(true, true));
                }
            }
            else
            {
                foreach (MatchEvent ev in events)
                {
                    if (ev.pitchX != 0 || ev.pitchY != 0)
                        drawMarkerColored(ev.pitchX, ev.pitchY, ev.getColor(), ev.id, ev.player + " " + ev.getDescription(true, true));
                }
            }
        }

        private void PitchWnd_Closing(object sender, CancelEventArgs e)
        {
            Window1.pitchWnd = null;
        }

        private void PitchWnd_Loaded(object sender, RoutedEventArgs e)
        {
            borderX = ActualWidth - cnvMain.ActualWidth;
            borderY = ActualHeight - cnvMain.ActualHeight;
        }

        public void prepareToDrawEvents()
        {
            foreach (UIElement marker in cnvMain.Children.OfType<Ellipse>().ToList())
                cnvMain.Children.Remove(marker);
            showImage();
            timerForDrawingAfterLoaded.Stop();
            timerForDrawingAfterLoaded = new DispatcherTimer();
            timerForDrawingAfterLoaded.Interval = TimeSpan.FromMilliseconds(100);
            timerForDrawingAfterLoaded.Tick += (s, args) => drawEventsAfterLoaded();
            timerForDrawingAfterLoaded.Start();
        }

        private void drawEventsAfterLoaded()
        {
            timerForDrawingAfterLoaded.Stop();
            if (playerListToShow != null && playerListToShow.Count > 0)
            {
                bool keepExisting = false;
                foreach (string player in playerListToShow)
                {
                    drawEvents(player, keepExisting);
                    keepExisting = true;
                }
            }
            else
            {
                drawEvents(playerNameSaved, false);
            }
        }

        private void chkShowZones_Click(object sender, RoutedEventArgs e)
        {
            showImage();
        }

        private void showImage()
        {
            bool isFootball = DataStorage.getMatch(matchIdList[0]).isFootball();
            string imageName;
            if (chkShowZones.IsChecked.GetValueOrDefault())
                imageName = isFootball ? "pitch-zones.png" : "pitch2-zones.png";
            else if (currentAnType == 8)
                imageName = isFootball ? "pitch.png" : "pitch2.png";
            else if (currentAnType == 6 || currentAnType == 4)
                imageName = "pitchHalf.png";
            else if (currentAnType == 0 || currentAnType == 1 || currentAnType == 3)
                imageName = "pitch23.png";
            else
                imageName = "Full pitch.png";
            BitmapImage image = new BitmapImage(new Uri("pack://application:,,,/FootballStats;component/Images/" + imageName));

            imgPitch.Visibility = Visibility.Hidden;
            double aspectRatio = image.Width / image.Height;
            double width = 480;
            double height = width / aspectRatio;
            if (currentAnType != 8 && width * height > 90000)
            {
                height = 250;
                width = height * aspectRatio;
            }
            Canvas.SetLeft(imgPitch, 0);
            Canvas.SetTop(imgPitch, 0);
            Width = width + borderX;
            Height = height + borderY;
            cnvMain.Width = width;
            cnvMain.Height = height;
            imgPitch.Width = width;
            imgPitch.Height = height;
            imgPitch.Source = image;
            imgPitch.Visibility = Visibility.Visible;
            if (flipPitch && (currentAnType == 2 || currentAnType == 5 || currentAnType == 7))
                Title = "Pitch Diagram (flipped)";
            else
                Title = "Pitch Diagram";
        }

        private void marker_MouseMove(object sender, MouseEventArgs e)
        {
            if (editingMarker)
            {
                lastClick = e.GetPosition((IInputElement)sender);
                Canvas.SetLeft(editingMarkerControl, lastClick.X - 5 + Canvas.GetLeft(editingMarkerControl));
                Canvas.SetTop(editingMarkerControl, lastClick.Y - 5 + Canvas.GetTop(editingMarkerControl));
            }
        }

        private void imgPitch_MouseMove(object sender, MouseEventArgs e)
        {
            if (editingMarker)
            {
                lastClick = e.GetPosition((IInputElement)sender);
                Canvas.SetLeft(editingMarkerControl, lastClick.X - 5 + (cnvMain.Width - imgPitch.ActualWidth) / 2);
                Canvas.SetTop(editingMarkerControl, lastClick.Y - 5 + (cnvMain.Height - imgPitch.ActualHeight) / 2);
            }
        }

        private void closeMeLater()
        {
            timerCloseMeLater.Interval = TimeSpan.FromMilliseconds(200);
            timerCloseMeLater.Tick += (s, args) => closeMeLaterEvent();
            timerCloseMeLater.Start();
        }

        private void closeMeLaterEvent()
        {
            timerCloseMeLater.Stop();
            Close();
        }

        private void imgPitch_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (currentAnType == 2 || currentAnType == 5 || currentAnType == 7)
                Utils.makePopupMenu(new Action<object, string>(rightClickMenu), null, new string[] { "Save picture", "Flip pitch" });
            else
                Utils.makePopupMenu(new Action<object, string>(rightClickMenu), null, new string[] { "Save picture" });
        }

        public void rightClickMenu(object param1, string cmd)
        {
            switch (cmd)
            {
                case "Save picture":
                    savePitch();
                    break;
                case "Flip pitch":
                    flipPitch = !flipPitch;
                    prepareToDrawEvents();
                    break;
            }
        }

        private void savePitch()
        {
            System.Drawing.Bitmap bitmap = getPitchBitmap();
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Save video as";
            dialog.DefaultExt = "png";
            dialog.FileName = Window1.curPageClass.pageName + "." + dialog.DefaultExt;
            if (dialog.ShowDialog().GetValueOrDefault())
                bitmap.Save(dialog.FileName);
            bitmap.Dispose();
        }

        private System.Drawing.Bitmap getPitchBitmap()
        {
            Matrix toDevice = PresentationSource.FromVisual(imgPitch).CompositionTarget.TransformToDevice;
            Point size = new Point(checked((int)Math.Round(imgPitch.ActualWidth)), checked((int)Math.Round(imgPitch.ActualHeight)));
            Point deviceSize = toDevice.Transform(size);
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(checked((int)Math.Round(deviceSize.X)), checked((int)Math.Round(deviceSize.Y)));
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            Point screenPos = imgPitch.PointToScreen(new Point(0, 0));
            System.Drawing.Point source = new System.Drawing.Point(checked((int)Math.Round(screenPos.X)), checked((int)Math.Round(screenPos.Y)));
            graphics.CopyFromScreen(source, new System.Drawing.Point(0, 0), new System.Drawing.Size(bitmap.Width, bitmap.Height));
            graphics.Dispose();
            return bitmap;
        }
    }
}
