using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Media = System.Windows.Media;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media.Imaging;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public partial class PitchWnd2 : Window
    {
        
        public PitchWnd2()
        {
            // Required to initialize variables
            InitializeComponent();
            Closing += PitchWnd_Closing;
            Loaded += PitchWnd_Loaded;
        }

        public Point lastClick = new Point();
        public bool awaitingInput = false;
        public int newMarkerColor = 0;
        public string playerNameSaved = "";
        public List<string> playerListToShow = null;
        public static bool flipPitch = false;
        public bool editingMarker = false;
        public int editingMarkerId = -1;
        public Ellipse editingMarkerControl = null;
        public MatchEvent newEvent = null;
        public int currentAnType = 8;
        public Match match = null;
        public bool pitchReadOnly = false;
        public SP_Kickouts kickouts = null;
        public int heatMapMode = 0; // 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
        DispatcherTimer timerForDrawingAfterLoaded = new DispatcherTimer();
        public bool drawLines = false;
        
        private double borderX = 0;
        private double borderY = 0;

        private byte[] zoneMask = new byte[2];
        
        int zoneMaskWidth = 0;
        int zoneMaskHeight = 0;
        static int zone2MaskWidth = 0;
        static int zone2MaskHeight = 0;

        static byte[] zone2Mask = new byte[2];
    
        DispatcherTimer timerCloseMeLater = new DispatcherTimer();
        String shotsOption = "all";

        public static string zoneByCoords(int x, int y)
        {
            double distance;
            double d1 = Math.Sqrt(Math.Pow(x - 0, 2) + Math.Pow(y - 45, 2));
            double d2 = Math.Sqrt(Math.Pow(x - 145, 2) + Math.Pow(y - 45, 2));
            distance = Math.Min(d1, d2);
           
            string strZone = "";
            if (distance < 15.5)
            {
                strZone = "C1";
            }
            else if (distance < 20)
            {
                strZone = "C2";
            }
            else if (distance < 24.3)
            {
                strZone = "M1";
            }
            else if (distance < 28.7)
            {
                strZone = "M2";
            }
            else if (distance < 33)
            {
                strZone = "M3";
            }
            else if (distance < 37)
            {
                strZone = "F1";
            }
            else if (distance < 41)
            {
                strZone = "F2";
            }
            else if (distance < 45)
            {
                strZone = "F3";
            }
            else if (distance < 49)
            {
                strZone = "L1";
            }
            else if (distance < 53)
            {
                strZone = "L2";
            }
            else if (distance < 57)
            {
                strZone = "L3";
            }
            else if (distance < 61)
            {
                strZone = "L4";
            }
            else
            {
                strZone = "L5";
            }
            // W - wide

            int iSide = getZone2Mask((double)x / 145, (double)y / 90);

            if (iSide == 1)
            {
                strZone = strZone + "W1";
            }
            if (iSide == 2)
            {
                strZone = strZone + "W2";
            }
            return strZone;
        }
        
        private void cnvLines_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            
            // remove all lines
            drawEvents("");

            lastClick = e.GetPosition((Canvas)sender);
            drawMarkerColored((int)Math.Round(lastClick.X), (int)Math.Round(lastClick.Y), 0); // black

            LeftPanelObject obj = null;
            bool newKickout = !(kp.firstEvent != null && !(kp.lastEvent.timeInVideo.matchHalf == 1 & Window1.vidWnd.currentTimestamp.matchHalf == 2));

            if (newKickout)
            {
                if (match.isFootball())
                {
                    obj = kickouts.getObjectList(match)[18];
                }
                else
                {
                    obj = kickouts.getObjectList(match)[24];
                }
            }
            else if (kp.isResolved)
            {
                int iZone = getZoneMask(lastClick.X / 145, lastClick.Y / 90);
                if (match.isFootball())
                {
                    if (kp.team1HasTheBall)
                    {
                        obj = kickouts.getObjectList(match)[iZone * 2 + 2];
                    }
                    else
                    {
                        obj = kickouts.getObjectList(match)[iZone * 2 + 11];
                    }
                }
                else
                {
                    if (kp.team1HasTheBall)
                    {
                        obj = kickouts.getObjectList(match)[iZone * 3 + 2];
                    }
                    else
                    {
                        obj = kickouts.getObjectList(match)[iZone * 3 + 14];
                    }
                }
            }
            else
            {
                String restart = kp.firstEvent.player;
                foreach (LeftPanelObject lpo in kickouts.getObjectList(match))
                {
                    if ((lpo.objectId.Length > 0 && String.Compare(lpo.objectId, restart) == 0) | ((restart.EndsWith("Thr") & lpo.objectId.Contains("F Back +")) && String.Compare(lpo.objectId.Substring(0, 1), restart.Substring(0, 1)) == 0))
                    {
                        obj = lpo;
                        break;
                    }
                }
            }

            newEvent = StatisticsView.newEvent(obj.objectId, kickouts.anType, "W", match);
            double x = lastClick.X;
            double y = lastClick.Y;

            if (newKickout && Window1.vidWnd.currentTimestamp.matchHalf == 1)
            {
                if (Interaction.MsgBox("Is " + Window1.curMatch.team1 + " playing left to right?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
                {
                    flipPitch = false;
                }
                else
                {
                    flipPitch = true;
                }
                if (flipPitch)
                {
                    match.team1Left = 0;
                }
                else
                {
                    match.team1Left = 1;
                }
                DataStorage.saveMatch(match);
            }
            if (flipPitch)
            {
                newEvent.pitchX = (int)Math.Round(145 - x);
                newEvent.pitchY = (int)Math.Round(90 - y);
            }
            else
            {
                newEvent.pitchX = (int)Math.Round(x);
                newEvent.pitchY = (int)Math.Round(y);
            }
            if (kp.firstEvent == null | kp.isResolved | newKickout)
            {

                bool bNoDuplicates = false;
                if (kp != null && kp.lastEvent != null && Window1.vidWnd.currentTimestamp.timeInSeconds - kp.lastEvent.timeInVideo.timeInSeconds > 25)
                {
                    bNoDuplicates = true;
                }
                if (bNoDuplicates)
                {

                    newEvent.eType = "? db";
                }
                else
                {

                    newEvent.eType = "?";
                }
                StatisticsView.setEventForEditing(newEvent);


                pnlInput.Children.Clear();

                kickouts.fillSpecialPitchPanel(pnlInput);
            }
            else
            {

                String zone = zoneByCoords((int)Math.Round(x), (int)Math.Round(y));

                if (kp != null && kp.lastEvent.eType.EndsWith("45"))
                {
                    kickouts.continueInput3a(newEvent, "45");
                }
                else
                {
                    string[] items = new string[] {
                        "T (Turnover)",
                        "---",
                        "PS " + zone + "NP (Point Shot - No Pressure)",
                        "PS " + zone + "MP (Point Shot - Moderate Pressure)",
                        "PS " + zone + "HP (Point Shot - High Pressure)",
                        "PS " + zone + "BL (Point Shot - Over Blocking Hands)",
                        "---",
                        "F " + zone + " (Scoreable Free)",
                        "AM " + zone + " (Attacking Mark)",
                        "---",
                        "GS (Goal Shot)",
                        ">GS OG (Open Goal)",
                        ">---",
                        ">GS 1NP (One-on-one No Pressure)",
                        ">GS 1MP (One-on-one Moderate Pressure)",
                        ">GS 1HP (One-on-one High Pressure)",
                        ">---",
                        ">GS INP (Shot inside box No Pressure)",
                        ">GS IMP (Shot inside box Moderate Pressure)",
                        ">GS IHP (Shot inside box High Pressure)",
                        ">---",
                        ">GS ONP (Shot outside box No Pressure)",
                        ">GS OMP (Shot outside box Moderate Pressure)",
                        ">GS OHP (Shot outside box High Pressure)",
                        "---",
                        "Pen (Penalty)",
                        "EL (Over Endline)",
                        "45 (Out for 45)",
                        "EP (End of Play)"
                    };

                    Action<object, string> makeChoice = (param1, cmd) => kickouts.continueInput3a((MatchEvent)param1, cmd);
                    Utils.makePopupMenu(makeChoice, newEvent, items);

                    
                }
            }
        }
        
        public virtual void onLeftPanelButtonClicked2(LeftPanelObject obj, string eType)
        {
            kickouts.startMatchEvent2(newEvent, obj, eType);
        }

        public virtual void onLeftPanelButtonClicked(LeftPanelObject obj, string eType)
        {
            kickouts.startMatchEvent2(newEvent, obj, eType);
        }

        private void drawMarkerColoredSquare(int x, int y, long markerColor, int id = -1, string strTooltip = "", int markerShape = 0)
        {
            Rectangle rect = new Rectangle();
            rect.Stroke = Brushes.Black;
            rect.StrokeThickness = 0.3;
            rect.Fill = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Conversion.Int((double)(markerColor / 65536))), (byte)((double)(markerColor / 256) % 256), (byte)(markerColor % 256)));
            rect.Width = 3;
            rect.Height = 3;
            Canvas.SetLeft(rect, x - rect.Width / 2);
            Canvas.SetTop(rect, y - rect.Height / 2);

            cnvLines.Children.Add(rect);
            



            if (String.Compare(strTooltip, "") != 0)
            {
                rect.ToolTip = strTooltip;
            }
            rect.Tag = id;
        }


        private void drawMarkerColoredTriangle(int x, int y, long markerColor, int id = -1, string strTooltip = "", int markerShape = 0)
        {
            Polygon polygon = new Polygon();
            polygon.Stroke = Brushes.Black;
            polygon.StrokeThickness = 0.3;
            polygon.Fill = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Conversion.Int((double)(markerColor / 65536))), (byte)((double)(markerColor / 256) % 256), (byte)(markerColor % 256)));
            
            PointCollection collection = new PointCollection();
            collection.Add(new Point(1.5, 0));
            collection.Add(new Point(0, 3));
            collection.Add(new Point(3, 3));
            polygon.Points = collection;
            polygon.Width = 3;
            polygon.Height = 3;
            Canvas.SetLeft(polygon, x - polygon.Width / 2);
            Canvas.SetTop(polygon, y - polygon.Height / 2);

            cnvLines.Children.Add(polygon);




            if (String.Compare(strTooltip, "") != 0)
            {
                polygon.ToolTip = strTooltip;
            }
            polygon.Tag = id;
        }

        private void drawMarkerColored(int x, int y, long markerColor, int id = -1, string strTooltip = "", int markerShape = 0, long markerColor2 = -1)
        {
            if (markerShape == 2)
            {
                drawMarkerColoredSquare(x,y, markerColor, id, strTooltip, markerShape);
                return;
            }
            if (markerShape == 3)
            {
                drawMarkerColoredTriangle(x, y, markerColor, id, strTooltip, markerShape);
                return;
            }
            int diam = 3;

            Ellipse el = new Ellipse();
            el.Stroke = Brushes.Black;
            el.StrokeThickness = 0.3;
            el.Fill = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Conversion.Int((double)(markerColor / 65536))), (byte)((double)(markerColor / 256) % 256), (byte)(markerColor % 256)));
            el.Width = diam;
            el.Height = diam;
            Canvas.SetLeft(el, x - el.Width / 2);
            Canvas.SetTop(el, y - el.Height / 2);

            cnvLines.Children.Add(el);
            if (String.Compare(strTooltip, "") != 0)
            {
                el.ToolTip = strTooltip;
            }

            if (markerColor2 != -1)
            {
                el = new Ellipse();
                el.Stroke = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Conversion.Int((double)(markerColor2 / 65536))), (byte)((double)(markerColor2 / 256) % 256), (byte)(markerColor2 % 256)));
                el.StrokeThickness = 0.3;
                el.Fill = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Conversion.Int((double)(markerColor2 / 65536))), (byte)((double)(markerColor2 / 256) % 256), (byte)(markerColor2 % 256)));
                el.Width = 1.5;
                el.Height = 1.5;
                Canvas.SetLeft(el, x - el.Width / 2);
                Canvas.SetTop(el, y - el.Height / 2);

                cnvLines.Children.Add(el);
                if (String.Compare(strTooltip, "") != 0)
                {
                    el.ToolTip = strTooltip;
                }

            }
            if (markerShape == 1)
            {
                el = new Ellipse();
                el.Stroke = Brushes.Black;
                el.StrokeThickness = 0.3;
                el.Width = diam+1.5;
                el.Height = diam+1.5;
                Canvas.SetLeft(el, x - el.Width / 2);
                Canvas.SetTop(el, y - el.Height / 2);

                cnvLines.Children.Add(el);
            }

            el.Tag = id;
        }

        private static int getMarkerShape(MatchEvent ev)
        {
            if (ev == null)
            {
                return 0;
            }
            String eType = ev.eType;
            if ((eType.StartsWith("GS") | eType.StartsWith("Pen")) & !eType.EndsWith("P"))
            {
                return 1;
            }
            if (eType.StartsWith("F ") | eType.StartsWith("45"))
            {
                return 2;
            }
            if (eType.StartsWith("AM "))
            {
                return 3;
            }
            return 0;
        }

        public void drawEvents(String playerName, bool dontCleanUp = false)
        {
            if (!dontCleanUp)
            {
                List<UIElement> elements = new List<UIElement>();
                foreach (Object o in cnvLines.Children)
                {
                        if (o is Ellipse)
                        {
                            elements.Add((UIElement)o);
                        }
                        if (o is Rectangle)
                        {
                            elements.Add((UIElement)o);
                        }
                        if (o is Polygon)
                        {
                            elements.Add((UIElement)o);
                        }
                        if (o is Line && ((Line)o).StrokeThickness == 0.2)
                        {
                            elements.Add((UIElement)o);
                        }
                       
                    
                }
                foreach (UIElement el in elements)
                {
                    cnvLines.Children.Remove(el);
                }
            }

            playerNameSaved = playerName;

            if (match.team1Left == 1 ^ Window1.vidWnd.currentTimestamp.matchHalf == 2)  // Exclusive Or
            {
                flipPitch = false;
            }
            else
            {
                flipPitch = true;
            }

            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(ev => ev.anType ==  currentAnType & match.id == ev.matchId & ev.player.StartsWith(playerName)).ToList();


            if (Window1.timeFilterEnabled)
            {
                events = events.Where(ev => ev.timeInVideo.getTimeForSorting() <= Window1.timeFilterEnd & ev.timeInVideo.getTimeForSorting() >= Window1.timeFilterBegin).ToList();
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            if (!Window1.vidWnd.videoPlayer.isPaused())
            {
                events = events.Where(ev => ev.timeInVideo.getTimeForSorting() <= Window1.vidWnd.currentTimestamp.getTimeForSorting()).ToList();
            }
            List<int> idTeam1 = kickouts.getTeam1EventIds(match);
            Dictionary<int, MatchEvent> dictNextMatchEvent = new Dictionary<int, MatchEvent>();
            int lastId = -1;
            foreach (MatchEvent ev in events)
            {
                if (lastId != -1)
                {
                    dictNextMatchEvent.Add(lastId, ev);
                }

                lastId = ev.id;
            }
            dictNextMatchEvent.Add(lastId, null);
            if (heatMapMode == 0)
            {
                if (kp.firstEvent != null)
                {
                    events = events.Where(ev => ev.timeInVideo.getTimeForSorting() >= kp.firstEvent.timeInVideo.getTimeForSorting()).ToList();
                }
            }
            else if (heatMapMode == 1)
            {
                events = events.Where(ev =>
                (ev.eType.StartsWith("W") | ev.eType.StartsWith("L")) ).ToList();
                events = events.Where(ev => (ev.player.StartsWith("1 "))).ToList();
            }
            else if (heatMapMode == 2)
            {
                events = events.Where(ev =>
                (ev.eType.StartsWith("W") | ev.eType.StartsWith("L"))).ToList();
                events = events.Where(ev => (ev.player.StartsWith("2 "))).ToList();
            }
            else if (heatMapMode == 3 | heatMapMode == 4)
            {
                switch (shotsOption)
                {
                    case "all":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") | ev.eType.StartsWith("F ") | ev.eType.StartsWith("AM ") | ev.eType.StartsWith("GS")| ev.eType.StartsWith("Pen") | ev.eType.StartsWith("45")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "np":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("NP ") | ev.eType.StartsWith("F ") | ev.eType.StartsWith("AM ") | ev.eType.StartsWith("GS") & ev.eType.Contains("NP ")| ev.eType.StartsWith("Pen") | ev.eType.StartsWith("45")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "np-op":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("NP ") | ev.eType.StartsWith("AM ") | ev.eType.StartsWith("Pen")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "mp":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("MP ") |  ev.eType.StartsWith("GS") & ev.eType.Contains("MP ")| ev.eType.StartsWith("45")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "mp-op":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("MP "))  & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "hp":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("HP ") | ev.eType.StartsWith("GS") & ev.eType.Contains("HP ")| ev.eType.StartsWith("45")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "hp-op":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("HP ")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "bl":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("BL ")| ev.eType.StartsWith("45")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "bl-op":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & ev.eType.Contains("BL ") ) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "hpbl":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & (ev.eType.Contains("HP ") | ev.eType.Contains("BL "))| ev.eType.StartsWith("GS") & ev.eType.Contains("HP ")| ev.eType.StartsWith("45")) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                    case "hpbl-op":
                        events = events.Where(ev => ((ev.eType.StartsWith("PS") & (ev.eType.Contains("HP ") | ev.eType.Contains("BL "))) & !ev.eType.EndsWith(" SPW"))).ToList();
                        break;
                }
            }
            else if (heatMapMode == 5)
            {
                events = events.Where(ev => ev.eType.StartsWith("T") | ev.eType.Contains(" ShL") | ev.eType.Contains(" SPL") | ev.eType.Contains(" RbL")).ToList();

                events = events.Where(ev => idTeam1.Contains(ev.id)).ToList();
            }
            else if (heatMapMode == 6)
            {
                events = events.Where(ev => ev.eType.StartsWith("T") | ev.eType.Contains(" ShL") | ev.eType.Contains(" SPL") | ev.eType.Contains(" RbL")).ToList();

                events = events.Where(ev => !idTeam1.Contains(ev.id)).ToList();
            }


            int markerShape = 0;
            int kox = 0;
            int koy = 0;
            String strTooltip = "";
            if (heatMapMode == 0 | heatMapMode == 1 | heatMapMode == 2 | heatMapMode == 5 | heatMapMode == 6)
            {
                if (flipPitch)
                {
                    foreach (MatchEvent ev in events)
                    {
                        if (ev.pitchX == 0 & ev.pitchY == 0)
                        {
                            continue;
                        }
                        else
                        {
                            markerShape = getMarkerShape(ev);
                            if (ev.eType.StartsWith("W") | ev.eType.StartsWith("L"))
                            {
                                strTooltip = ev.getDescription(true, true) + " (" + ev.player + ")";
                            }
                            else
                            {
                                strTooltip = ev.getDescription(true, true);
                            }
                            if (heatMapMode == 5 | heatMapMode == 6)
                            {
                                markerShape = getMarkerShape(dictNextMatchEvent[ev.id]);
                                if (markerShape == 2)
                                {
                                    markerShape = 0;
                                }
                                drawMarkerColored(145 - ev.pitchX, 90 - ev.pitchY, dictNextMatchEvent[ev.id] == null ? 0: dictNextMatchEvent[ev.id].getColor(), ev.id, strTooltip, markerShape);
                            }
                            else
                            {
                                drawMarkerColored(145 - ev.pitchX, 90 - ev.pitchY, ev.getColor(), ev.id, strTooltip, markerShape);
                            }

                            if (drawLines)
                            {
                                if ((kox != 0 | koy != 0) && !(ev.eType.StartsWith("W") | ev.eType.StartsWith("L")))
                                {
                                    Line line = new Line();
                                    line.X1 = kox;
                                    line.Y1 = koy;
                                    line.X2 = 145 - ev.pitchX;
                                    line.Y2 = 90 - ev.pitchY;
                                    line.StrokeThickness = 0.2;
                                    line.Stroke = Brushes.Black;
                                    cnvLines.Children.Add(line);
                                }
                                kox = 145 - ev.pitchX;
                                koy = 90 - ev.pitchY;
                            }
                        }
                    }
                }
                else
                {
                    foreach (MatchEvent ev in events)
                    {
                        if (ev.pitchX == 0 & ev.pitchY == 0)
                        {
                            continue;
                        }
                        else
                        {
                            markerShape = getMarkerShape(ev);
                            if (ev.eType.StartsWith("W") | ev.eType.StartsWith("L"))
                            {
                                strTooltip = ev.getDescription(true, true) + " (" + ev.player + ")";
                            }
                            else
                            {
                                strTooltip = ev.getDescription(true, true);
                            }
                            if (heatMapMode == 5 | heatMapMode == 6)
                            {
                                markerShape = getMarkerShape(dictNextMatchEvent[ev.id]);
                                if (markerShape == 2)
                                {
                                    markerShape = 0;
                                }
                                drawMarkerColored(ev.pitchX, ev.pitchY, dictNextMatchEvent[ev.id] == null ? 0 : dictNextMatchEvent[ev.id].getColor(), ev.id, strTooltip, markerShape);
                            }
                            else
                            {
                                drawMarkerColored(ev.pitchX, ev.pitchY, ev.getColor(), ev.id, strTooltip, markerShape);
                            }
                            if (drawLines)
                            {

                                if ((kox != 0 | koy != 0) && !(ev.eType.StartsWith("W") | ev.eType.StartsWith("L")))
                                {
                                    Line line = new Line();
                                    line.X1 = kox;
                                    line.Y1 = koy;
                                    line.X2 = ev.pitchX;
                                    line.Y2 = ev.pitchY;
                                    line.StrokeThickness = 0.2;
                                    line.Stroke = Brushes.Black;
                                    cnvLines.Children.Add(line);
                                }

                                kox = ev.pitchX;
                                koy = ev.pitchY;
                            }
                        }
        }

                }

                 double p1 = cnvMain.ActualWidth / 145;
                double p2 = cnvMain.ActualHeight / 90;
                double p = Math.Min(p1, p2);
                cnvLines.RenderTransform = new ScaleTransform(p, p);
                
            }
            else if (heatMapMode == 3)
            {
                double p1 = cnvMain.ActualWidth / 145;
                double p2 = cnvMain.ActualHeight / 90;
                double p = Math.Min(p1, p2);



                bool shootRight = true;
                List<MatchEvent> shots = DataStorage.getAllEvents(false).Where(ev => ev.anType == currentAnType & match.id == ev.matchId).Where(ev => ev.eType.StartsWith("W") | ev.eType.StartsWith("L")).Where(ev => ev.player.StartsWith("1 ")).ToList();
                if (shots.Count > 0)
                {
                    double averageShootX = 0;
                    foreach (MatchEvent shot in shots)
                    {
                        averageShootX = averageShootX + shot.pitchX;
                    }
                    averageShootX /= shots.Count;


                    if (averageShootX > 72.5)
                    {
                        shootRight = false;
                    }

                }


                if (shootRight)
                    cnvLines.RenderTransform = new MatrixTransform(0, -p, p, 0, 0, 145 * p);
                else
                    cnvLines.RenderTransform = new MatrixTransform(0, p, -p, 0, 90 * p, 0);

                foreach (MatchEvent ev in events)
                {
                    if (ev.pitchX == 0 & ev.pitchY == 0)
                    {
                        continue;
                    }
                    else
                    {
                        markerShape = getMarkerShape(ev);
                        drawMarkerColored(ev.pitchX, ev.pitchY, ev.getColor(), ev.id, ev.player + " " + ev.getDescription(true, true), markerShape);
                    }
                }
            }
            else if (heatMapMode == 4)
            {
                double p1 = cnvMain.ActualWidth / 145;
                double p2 = cnvMain.ActualHeight / 90;
                double p = Math.Min(p1, p2);

                bool shootRight = true;
                List<MatchEvent> shots = DataStorage.getAllEvents(false).Where(ev => ev.anType == currentAnType & match.id == ev.matchId).Where(ev => ev.eType.StartsWith("W") | ev.eType.StartsWith("L")).Where(ev => ev.player.StartsWith("1 ")).ToList();
                if (shots.Count > 0)
                {
                    double averageShootX = 0;
                    foreach (MatchEvent shot in shots)
                    {
                        averageShootX = averageShootX + shot.pitchX;
                    }
                    averageShootX /= shots.Count;


                    if (averageShootX > 72.5)
                    {
                        shootRight = false;
                    }

                }

                if (shootRight)
                    cnvLines.RenderTransform = new MatrixTransform(0, p, -p, 0, 90 * p, 0);
                else
                    cnvLines.RenderTransform = new MatrixTransform(0, -p, p, 0, 0, 145 * p);

                foreach (MatchEvent ev in events)
                {
                    if (ev.pitchX == 0 & ev.pitchY == 0)
                    {
                        continue;
                    }
                    else
                    {
                        markerShape = getMarkerShape(ev);
                        drawMarkerColored(ev.pitchX, ev.pitchY, ev.getColor(), ev.id, ev.player + " " + ev.getDescription(true, true), markerShape);
                    }
                }
            }
        }

        private void PitchWnd_Closing(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            Window1.pitchWnd2 = null;
        }

        private int getZoneMask(double x, double y)
        {
            int pixPos = (int)Math.Round((Conversion.Int(y * this.zoneMaskHeight) * this.zoneMaskWidth + Conversion.Int(x * this.zoneMaskWidth)) * 4);
            if (this.zoneMask[pixPos + 0] == 255)
            {
                                 return 0;
            }
            else if (this.zoneMask[pixPos + 1] == 255)
            {

                return 1;
            }
            else
            {
                return 2;
            }
        }

        static public int getZone2Mask(double x, double y)
        {
            int pixPos = (int)Math.Round((Conversion.Int(y * zone2MaskHeight) * zone2MaskWidth + Conversion.Int(x * zone2MaskWidth)) * 4);
            if (zone2Mask[pixPos + 0] == 255)
            {
                return 0;
            }
            else if (zone2Mask[pixPos + 1] == 255)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }


        private void PitchWnd_Loaded(object sender, RoutedEventArgs e)
        {
            borderX = this.ActualWidth - this.cnvMain.ActualWidth;
            borderY = this.ActualHeight - this.cnvMain.ActualHeight;

            BitmapImage bi = new BitmapImage(new Uri("pack://application:,,,/FootballStats;component/Images/Full pitch 2.png"));
            zoneMaskWidth = bi.PixelWidth;
            zoneMaskHeight = bi.PixelHeight;
            zoneMask = new byte[bi.PixelWidth * bi.PixelHeight * 4 + 1];
            bi.CopyPixels(this.zoneMask, bi.PixelWidth * 4, 0);

            bi = new BitmapImage(new Uri("pack://application:,,,/FootballStats;component/Images/Full pitch 3.png"));
            zone2MaskWidth = bi.PixelWidth;
            zone2MaskHeight = bi.PixelHeight;
            zone2Mask = new byte[bi.PixelWidth * bi.PixelHeight * 4 + 1];
            bi.CopyPixels(zone2Mask, bi.PixelWidth * 4, 0);
            this.Owner = Window1.wndMain;
        }

        

        public void prepareToDrawEvents()
        {
            List<UIElement> elements = new List<UIElement>();
            foreach (Object o in this.cnvMain.Children)
            {
                if (o is Ellipse)
                {
                    elements.Add((UIElement)o);
                }
            }
            foreach (UIElement el in elements)
            {
                this.cnvMain.Children.Remove(el);
            }
            
            showImage();
            SP_Tackles tackles = new SP_Tackles();
            lblTackles1.Content = DataStorage.getAllEvents(false).Count(x => x.matchId == match.id & x.anType == tackles.anType & x.player.StartsWith("1"));
            lblTackles2.Content = DataStorage.getAllEvents(false).Count(x => x.matchId == match.id & x.anType == tackles.anType & x.player.StartsWith("2"));
            timerForDrawingAfterLoaded.Stop();
            timerForDrawingAfterLoaded = new DispatcherTimer();
            timerForDrawingAfterLoaded.Interval = new System.TimeSpan(0,0,0,0,100);
            timerForDrawingAfterLoaded.Tick += delegate (object sender1, EventArgs e1)
            {
                drawEventsAfterLoaded(); 
            };
            timerForDrawingAfterLoaded.Start();
        }
        
        private void drawEventsAfterLoaded()
        {
            this.timerForDrawingAfterLoaded.Stop();
            if (playerListToShow != null && playerListToShow.Count > 0)
            {
                bool keepExisting = false;
                foreach (String player in playerListToShow)
                {
                    this.drawEvents(player, keepExisting);
                    keepExisting = true;
                }
            }
            else
            {
                drawEvents(this.playerNameSaved);
            }
          
        }

        private void showImage()
        {
            if (flipPitch)
            {
                this.Title = "Pitch Diagram (flipped)";
            }
            else
            {
                this.Title = "Pitch Diagram";
            }
        }

        private void closeMeLater()
        {
            timerCloseMeLater.Interval = new System.TimeSpan(0,0,0,0,200);
            timerCloseMeLater.Tick += delegate (object sender1, EventArgs e1)
            {
                closeMeLaterEvent();
            };
            timerCloseMeLater.Start();
        }

        private void closeMeLaterEvent()
        { 
            timerCloseMeLater.Stop();
            Close();
        }

        private void cnvMain_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {

            Action<object, string> action = (param1, cmd) => rightClickMenu(param1, cmd);
            Utils.makePopupMenu(action, null, new string[] {
                    "Save picture...",
                        "Flip pitch",
                    "---",
                        "Show all",
                        "Kickouts for team 1",
                        "Kickouts for team 2",
                        "Shots for team 1",
                        "Shots for team 2",
                        "Turnovers for team 1",
                        "Turnovers for team 2",
                    "---",
                        "Show/hide lines"
             });
        }
        public void rightClickMenu(object param1, string cmd)
        {

            switch (cmd)
            {
                case "Save picture...":
                    savePitch();
                    break;
                case "Flip pitch":
                    flipPitch = !flipPitch;

                    if (flipPitch ^ Window1.vidWnd.currentTimestamp.matchHalf == 2)  // Exclusive Or
                    {
                        match.team1Left = 0;
                    }
                    else
                    {
                        match.team1Left = 1;
                    }
                    DataStorage.saveMatch(match);
                    this.prepareToDrawEvents();
                    marker1.Visibility=System.Windows.Visibility.Hidden;
                    marker2.Visibility=System.Windows.Visibility.Hidden;
                    pnlInput.Children.Clear();

                    kickouts.fillSpecialPitchPanel(pnlInput);
                    break;

                case "Show all":

                    heatMapMode = 0;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Background = Brushes.Transparent;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Hidden;
                    prepareToDrawEvents();
                    break;
                case "Kickouts for team 1":

                    heatMapMode = 1;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Content = match.team1 + " Kickouts";
                    lblTeam2.Content = "";
                    lblDirection.Content = "";
                    lblTeam1.Background = Brushes.White;
                    brdTeam1.BorderBrush = Brushes.Transparent;
                    brdTeam2.BorderBrush = Brushes.Transparent;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Hidden;
                    prepareToDrawEvents();
                    break;
                case "Kickouts for team 2":

                    heatMapMode = 2;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Content = match.team2 + " Kickouts";
                    lblTeam2.Content = "";
                    lblDirection.Content = "";
                    lblTeam1.Background = Brushes.White;
                    brdTeam1.BorderBrush = Brushes.Transparent;
                    brdTeam2.BorderBrush = Brushes.Transparent;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Hidden;
                    prepareToDrawEvents();
                    break;
                case "Shots for team 1":
                    heatMapMode = 3;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Content = match.team1 + " Shots";
                    lblTeam2.Content = "";
                    lblDirection.Content = "";
                    lblTeam1.Background = Brushes.White;
                    brdTeam1.BorderBrush = Brushes.Transparent;
                    brdTeam2.BorderBrush = Brushes.Transparent;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Visible;
                    prepareToDrawEvents();
                    break;
                case "Shots for team 2":

                    heatMapMode = 4;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Content = match.team2 + " Shots";
                    lblTeam2.Content = "";
                    lblDirection.Content = "";
                    brdTeam1.BorderBrush = Brushes.Transparent;
                    brdTeam2.BorderBrush = Brushes.Transparent;
                    lblTeam1.Background = Brushes.White;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Visible;
                    prepareToDrawEvents();
                    break;
                case "Turnovers for team 1":
                    heatMapMode = 5;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Content = "Turnovers against " + match.team1;
                    lblTeam2.Content = "";
                    lblDirection.Content = "";
                    lblTeam1.Background = Brushes.White;
                    brdTeam1.BorderBrush = Brushes.Transparent;
                    brdTeam2.BorderBrush = Brushes.Transparent;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Hidden;
                    prepareToDrawEvents();
                    break;
                case "Turnovers for team 2":

                    heatMapMode = 6;// 0 - All; 1 - kickouts for team 1; 2 - kickouts for team 2; 3- shot map for team 1; 4 - shot map for team 2;
                    lblTeam1.Content = "Turnovers against " + match.team2;
                    lblTeam2.Content = "";
                    lblDirection.Content = "";
                    lblTeam1.Background = Brushes.White;
                    brdTeam1.BorderBrush = Brushes.Transparent;
                    brdTeam2.BorderBrush = Brushes.Transparent;
                    marker1.Visibility = System.Windows.Visibility.Hidden;
                    marker2.Visibility = System.Windows.Visibility.Hidden;
                    pnlShots.Visibility = System.Windows.Visibility.Hidden;
                    prepareToDrawEvents();
                    break;
                case "Show/hide lines":
                    
                    drawLines = !drawLines;
                    prepareToDrawEvents();
                    break;
            }
        }

        private void savePitch()
        {
            System.Drawing.Bitmap bitmap = getPitchBitmap();
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Title = "Save image as";
            dlg.DefaultExt = "png";
            string mapName= "";
            switch (heatMapMode)
            {
                case 0:
                    mapName= "";
                    break;
                case 1:
                    mapName = match.team1 + " kickout map";
                    break;
                case 2:
                    mapName = match.team2 + " kickout map";
                    break;
                case 3:
                    mapName = match.team1 + " shot map";
                    break;
                case 4:
                    mapName = match.team2 + " shot map";
                    break;
                case 5:
                    mapName = match.team1 + " turnovers";
                    break;
                case 6:
                    mapName = match.team2 + " turnovers";
                    break;
            }
            dlg.FileName = match.team1 + " vs " + match.team2 + " " + match.competition + " " + mapName;

            dlg.FileName = dlg.FileName + "." + dlg.DefaultExt;

            if (dlg.ShowDialog() == true)
            {
                bitmap.Save(dlg.FileName);
            }
            bitmap.Dispose();
        }

        private System.Drawing.Bitmap getPitchBitmap()
        {
            System.Windows.PresentationSource source = System.Windows.PresentationSource.FromVisual(cnvMain);
            Media.Matrix  matrix = source.CompositionTarget.TransformToDevice;
            Point pt = new Point(Math.Round(cnvMain.ActualWidth), Math.Round(cnvMain.ActualHeight));
            pt = matrix.Transform(pt);
            int n = (int)Math.Round(pt.X);
            int m = (int)Math.Round(pt.Y);
            
			if (heatMapMode==3 | heatMapMode == 4){
            n= (int)Math.Round(n*.6206896551724138);
			}
            if (n > m * 145 / 90.0)
            {
                n = (int)Math.Round(m * 145 / 90.0);
            }
            else
            {
                m = (int)Math.Round(n * 90 / 145.0);
            }

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(n, m);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);

            Point point = cnvMain.PointToScreen(new Point(0, 0));
            graphics.CopyFromScreen(
                new System.Drawing.Point((int)Math.Round(point.X), (int)Math.Round(point.Y)), 
                new System.Drawing.Point(0,0), 
                new System.Drawing.Size(bitmap.Width, bitmap.Height));
            graphics.Dispose();
            return bitmap;
        }
        private void cnvMain_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double p;

            double p1 = cnvMain.ActualWidth / 145;
            double p2 = cnvMain.ActualHeight / 90;
            p = Math.Min(p1, p2);
            cnvLines.RenderTransform = new ScaleTransform(p, p);
            if (p1 > 4.5) 
            {

                Canvas.SetBottom(pnlTransition, 0);
                optTrQuick.Content = "Quick transition";
                optTrModerate.Content = "Moderate transition";
                optTrSlow.Content = "Slow transition";

                Canvas.SetLeft(pnlAttackingStyle, 140);
                Canvas.SetBottom(pnlAttackingStyle, 0);
                optASHands.Content = "Through the hands";
                optASModerate.Content = "Moderate forward kick pass";
                optASAgressive.Content = "Aggressive forward kick pass";

                Canvas.SetLeft(pnlZDWrapper, 320);
                Canvas.SetBottom(pnlZDWrapper, 0);
                optZDBlanket.Content = "Blanket defense";
                optZDPlus1.Content = "+1";
                optZDManOnMan.Content = "Man on man";
                optZDOverlap.Content = "Overlap";

                Canvas.SetLeft(pnlTackles, 530);
                Canvas.SetBottom(pnlTackles, 0);
            }
            else
            {
               int a = 80;
               Canvas.SetBottom(pnlTransition, a);
               optTrQuick.Content = "Quick tr.";
               optTrModerate.Content = "Moderate tr.";
               optTrSlow.Content = "Slow tr.";
               Canvas.SetLeft(pnlAttackingStyle, 90);
               Canvas.SetBottom(pnlAttackingStyle,  a);
               optASHands.Content = "Thr. hands";
               optASModerate.Content = "Mod. pass";
               optASAgressive.Content = "Aggr. pass";
                Canvas.SetLeft(pnlZDWrapper, 180);
                Canvas.SetBottom(pnlZDWrapper, a);
                optZDBlanket.Content = "Blanket";
                optZDPlus1.Content = "+1";
                optZDManOnMan.Content = "ManOnMan";
                optZDOverlap.Content = "Overlap";
                Canvas.SetLeft(pnlTackles, 0);
                Canvas.SetBottom(pnlTackles, 0);
            }
        }

        private void btnUndo_Click(object sender, RoutedEventArgs e)
        {
            if (StatisticsView.haveEventForEditing())
            {
                StatisticsView.setEventForEditing(null);
                StatisticsView.notifyDataUpdated();
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            if (kp.lastEvent != null)
            {

                if (kp.lastEvent.eType.Contains("z-"))
                {
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-12", "");
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-3f", "");
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-bl", "");
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-p1", "");
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-mm", "");
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-ov", "");
                    kp.lastEvent.eType = kp.lastEvent.eType.Replace(" z-ht", "");
                    DataStorage.saveEvent(kp.lastEvent);
                }
                else
                {
                    DataStorage.deleteEvent(kp.lastEvent);
                }
                StatisticsView.notifyDataUpdated();
            }
        }

        private void optZDBlanket_Click(object sender, RoutedEventArgs e)
        {
            if (optZDBlanket.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-bl";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optZDManOnMan_Click(object sender, RoutedEventArgs e)
        {
            if (optZDManOnMan.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-mm";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optZDOverlap_Click(object sender, RoutedEventArgs e)
        {
            if (optZDOverlap.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-ov";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optZDPlus1_Click(object sender, RoutedEventArgs e)
        {
            if (optZDPlus1.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-p1";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optASHands_Click(object sender, RoutedEventArgs e)
        {
            if (optASHands.IsChecked == false)
            {
                return;
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            bool zonal = kp.lastEvent.eType.Contains("z-");
            if (!zonal)
            {
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as-m", "");
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as-a", "");
            }
            else
            {
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as2-m", "");
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as2-a", "");
            }
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optASModerate_Click(object sender, RoutedEventArgs e)
        {
            if (optASModerate.IsChecked == false)
            {
                return;
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            bool zonal = kp.lastEvent.eType.Contains("z-");
            if (!zonal)
            {
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as-a", "");
                kp.lastEvent.eType = kp.lastEvent.eType + " as-m";
            }
            else
            {
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as2-a", "");
                kp.lastEvent.eType = kp.lastEvent.eType + " as2-m";
            }
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optASAgressive_Click(object sender, RoutedEventArgs e)
        {
            if (optASAgressive.IsChecked == false)
            {
                return;
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            bool zonal = kp.lastEvent.eType.Contains("z-");
            if (!zonal)
            {
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as-m", "");
                kp.lastEvent.eType = kp.lastEvent.eType + " as-a";
            }
            else
            {
                kp.lastEvent.eType = kp.lastEvent.eType.Replace(" as2-m", "");
                kp.lastEvent.eType = kp.lastEvent.eType + " as2-a";
            }
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optTrQuick_Click(object sender, RoutedEventArgs e)
        {
            if (optTrQuick.IsChecked == false)
            {
                return;
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            kp.lastEvent.eType = kp.lastEvent.eType.Replace(" mt", "");
            kp.lastEvent.eType = kp.lastEvent.eType.Replace(" kq", "");
            kp.lastEvent.eType = kp.lastEvent.eType + " kq";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optTrModerate_Click(object sender, RoutedEventArgs e)
        {
            if (optTrModerate.IsChecked == false)
            {
                return;
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            kp.lastEvent.eType = kp.lastEvent.eType.Replace(" mt", "");
            kp.lastEvent.eType = kp.lastEvent.eType.Replace(" kq", "");
            kp.lastEvent.eType = kp.lastEvent.eType + " mt";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optTrSlow_Click(object sender, RoutedEventArgs e)
        {
            if (optTrSlow.IsChecked == false)
            {
                return;
            }
            if (kickouts == null)
            {
                return;
            }
            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);
            kp.lastEvent.eType = kp.lastEvent.eType.Replace(" mt", "");
            kp.lastEvent.eType = kp.lastEvent.eType.Replace(" kq", "");
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optZDHighTurnover_Click(object sender, RoutedEventArgs e)
        {
            if (optZDHighTurnover.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-ht";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void btnTackles1P_Click(object sender, RoutedEventArgs e)
        {
            MatchEvent ev;
            SP_Tackles tackles = new SP_Tackles();
            ev = StatisticsView.newEvent(tackles.getObjectList(match)[0].objectId, tackles.anType, "T", match);
            DataStorage.saveEvent(ev);
            lblTackles1.Content = DataStorage.getAllEvents(false).Count(x => x.matchId == match.id & x.anType == tackles.anType & x.player.StartsWith("1"));
            StatisticsView.notifyDataUpdated();
        }

        private void btnTackles2P_Click(object sender, RoutedEventArgs e)
        {
            MatchEvent ev;
            SP_Tackles tackles = new SP_Tackles();
            ev = StatisticsView.newEvent(tackles.getObjectList(match)[1].objectId, tackles.anType, "T", match);
            DataStorage.saveEvent(ev);
            lblTackles2.Content = DataStorage.getAllEvents(false).Count(x => x.matchId == match.id & x.anType == tackles.anType & x.player.StartsWith("2"));
            StatisticsView.notifyDataUpdated();
        }

        private void btnTackles1M_Click(object sender, RoutedEventArgs e)
        {
            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(ev => ev.matchId == match.id & ev.anType == new SP_Tackles().anType & ev.player.StartsWith("1")).ToList();
            if (events.Count > 0)
            {
                DataStorage.deleteEvent(events.Last());
                lblTackles1.Content = events.Count - 1;
                StatisticsView.notifyDataUpdated();
            }
        }

        private void btnTackles2M_Click(object sender, RoutedEventArgs e)
        {
            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(ev => ev.matchId == match.id & ev.anType == new SP_Tackles().anType & ev.player.StartsWith("2")).ToList();
            if (events.Count > 0)
            {
                DataStorage.deleteEvent(events.Last());
                lblTackles2.Content = events.Count - 1;
                StatisticsView.notifyDataUpdated();
            }
        }

        private void btnShotsAll_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "all";
            prepareToDrawEvents();
        }

        private void btnShotsNP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "np";
            prepareToDrawEvents();
        }

        private void btnShotsNP_OP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "np-op";
            prepareToDrawEvents();
        }

        private void btnShotsMP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "mp";
            prepareToDrawEvents();
        }

        private void btnShotsMP_OP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "mp-op";
            prepareToDrawEvents();
        }
        private void btnShotsHP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "hp";
            prepareToDrawEvents();
        }

        private void btnShotsHP_OP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "hp-op";
            prepareToDrawEvents();
        }
        private void btnShotsBL_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "bl";
            prepareToDrawEvents();
        }

        private void btnShotsBL_OP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "bl-op";
            prepareToDrawEvents();
        }

        private void btnShotsHPBL_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "hpbl";
            prepareToDrawEvents();
        }

        private void btnShotsHPBL_OP_Click(object sender, RoutedEventArgs e)
        {
            shotsOption = "hpbl-op";
            prepareToDrawEvents();
        }

        private void optZD12v11_Click(object sender, RoutedEventArgs e)
        {
            if (optZD12v11.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-12";
            DataStorage.saveEvent(kp.lastEvent);
            StatisticsView.notifyDataUpdated();
        }

        private void optZD3v3f_Click(object sender, RoutedEventArgs e)
        {
            if (optZD3v3f.IsChecked == false)
            {
                return;
            }
            pnlZonalDefense.Visibility = System.Windows.Visibility.Collapsed;
            if (kickouts == null)
            {
                return;
            }

            SP_Kickouts.KickoutPhase kp = kickouts.getLastKickoutPhase(match, Window1.vidWnd.currentTimestamp);

            kp.lastEvent.eType = kp.lastEvent.eType + " z-3f";
            DataStorage.saveEvent(kp.lastEvent); 
            StatisticsView.notifyDataUpdated();
        }

        
    }


}
