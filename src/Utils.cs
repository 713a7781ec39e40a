using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Interop;
using System.Windows.Threading;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    public class Utils
    {
        public static System.Windows.Media.Brush rowBrush1 = new SolidColorBrush(Color.FromRgb(182, 221, 192));
        public static System.Windows.Media.Brush rowBrush2 = System.Windows.Media.Brushes.LightGray;
        public static System.Windows.Media.Brush highlightBrush = System.Windows.Media.Brushes.LightCyan;
        public static DependencyProperty DefaultBackgroundProperty = DependencyProperty.RegisterAttached("DefaultBackground", typeof(Brush), typeof(Utils), new PropertyMetadata());
        public static DependencyProperty HighlightBackgroundProperty = DependencyProperty.RegisterAttached("HighlightBackground", typeof(Brush), typeof(Utils), new PropertyMetadata());

        public static string toString(object o)
        {
            return o == null ? "" : o.ToString();
        }

        public static string escape(string s)
        {
            if (s == null)
            {
                return "";
            }
            else
            {
                return s.Replace("'", "''");
            }
        }

        public static string nameToInitials(string s)
        {
            if (s == "")
            {
                return "Total";
            }

            if (s.EndsWith("Total"))
            {
                return "Total";
            }

            if (s.EndsWith("Average"))
            {
                return "Avg";
            }

            s = s.Replace("'", " ");
            var words = s.Split( new Char [] {' '});
            string res = "";
            foreach (string word in words) {
            string w = word;
            if (w=="") { continue;}
            if (Microsoft.VisualBasic.Information.IsNumeric(w.Substring(0, 1)))
            {
                while (w!="" && Microsoft.VisualBasic.Information.IsNumeric(w.Substring(0,1)))
                {
                    res+=w.Substring(0,1);
                    w = w.Substring(1);
                }                
            } else if (w.StartsWith("Mc"))
            {
                res += "Mc";
            }
            else
            {
                res += w.Substring(0, 1);
            }
            }
            return res;
        
        }

        public static void setLabelContentWithDecorations(Label lbl, string txt, bool highlightOnMouseover, int forceColor=0)
        {
            int col = Grid.GetColumn(lbl);
            int row = Grid.GetRow(lbl);
            string tip = "";
            int nCol = 1;
            if (txt.Contains("{"))
            {
                nCol = int.Parse(txt.Substring(txt.IndexOf("{") + 1));
                txt = txt.Substring(0, txt.IndexOf("{"));
                Grid.SetColumnSpan(lbl, nCol);
            }

            if (txt.Contains("^"))
            {
                forceColor = int.Parse(txt.Substring(txt.IndexOf("^") + 1));
                txt = txt.Substring(0, txt.IndexOf("^"));
            }

            if (txt.Contains("|"))
            {
                tip = txt.Substring(txt.IndexOf("|") + 1);
                txt = txt.Substring(0, txt.IndexOf("|"));
            }


            if ( DataStorage.getSettingBoolean("removeZeroes", true) & txt == "0" & forceColor == 0 & row > 0)
            {
                txt = "";

            }

                if (txt.StartsWith("!"))
                {
                    txt = txt.Substring(1);
                }

                lbl.Content = txt;

                if (forceColor == 0)
                {

                    if (row != 0)
                    {
                        if (row % 2 == 0)
                        {
                            if (!highlightOnMouseover)
                            {
                                lbl.Background = rowBrush2;
                            }
                            else
                            {
                                lbl.ClearValue(Control.BackgroundProperty);
                                
                                lbl.SetValue(DefaultBackgroundProperty, rowBrush2);
                                lbl.SetValue(HighlightBackgroundProperty, highlightBrush);

                            }
                        }
                        else
                        {
                            if (!highlightOnMouseover)
                            {
                                lbl.Background = rowBrush1;
                            }
                            else
                            {
                                lbl.ClearValue(Control.BackgroundProperty);
                                
                                lbl.SetValue(DefaultBackgroundProperty, rowBrush1);
                                lbl.SetValue(HighlightBackgroundProperty, highlightBrush);
                            }
                        }
                    }
                    else
                    {
                        if (highlightOnMouseover)
                        {
                            lbl.ClearValue(Control.BackgroundProperty);
                            lbl.SetValue(DefaultBackgroundProperty, null);
                            lbl.SetValue(HighlightBackgroundProperty, highlightBrush);
                        }
                    }
                }
                else if (forceColor > 0)
                {
                    if (!highlightOnMouseover)
                    {
                        lbl.Background = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Microsoft.VisualBasic.Conversion.Int(forceColor / 65536.0)), (byte)((long)Math.Round(Microsoft.VisualBasic.Conversion.Int(forceColor / 256.0)) & 0xff), (byte)(forceColor & 0xff)));
                    }
                    else
                    {
                        lbl.ClearValue(Control.BackgroundProperty);
                        lbl.SetValue(DefaultBackgroundProperty, new SolidColorBrush(Color.FromRgb((byte)Math.Round(Microsoft.VisualBasic.Conversion.Int(forceColor / 65536.0)), (byte)((long)Math.Round(Microsoft.VisualBasic.Conversion.Int(forceColor / 256.0)) & 0xff), (byte)(forceColor & 0xff))));
                        lbl.SetValue(HighlightBackgroundProperty, highlightBrush);
                    }
                }
                

                if (txt != "")
                {

                    Grid g = (Grid)lbl.Parent;
                    var availableWidth = 0.0;
                    for (int i = col; i <= col + nCol - 1; i++)
                    {
                        double w;
                        try
                        {
                            w = g.ColumnDefinitions[i].Width.Value;
                            if (w < 5)
                            {
                                w = 1000;
                            }
                        }
                        catch (Exception e)
                        {
                            w = 1000;
                        }
                        availableWidth = availableWidth + w;
                    }

                    availableWidth = availableWidth - (lbl.Padding.Left + lbl.Padding.Right + lbl.Margin.Left + lbl.Margin.Right);

                    if (row == 0)
                    {
                        lbl.FontWeight = FontWeights.Bold;
                    }
                    int fontSize = 11;
                    var txtObj = new FormattedText(txt, System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                  lbl.FontFamily.GetTypefaces().ElementAtOrDefault(0), fontSize, Brushes.Black);
                    txtObj.SetFontWeight(lbl.FontWeight);

                    var textWidth = (int)Math.Round(txtObj.Width);


                    if (textWidth > availableWidth)
                    {
                        var sidePadding = (int)Math.Round((lbl.Padding.Left + lbl.Padding.Right) / 2.0);
                        while (textWidth > availableWidth & sidePadding > 1)
                        {
                            availableWidth = availableWidth + 2;
                            sidePadding = sidePadding - 1;
                        }

                        lbl.Padding = new Thickness(sidePadding, lbl.Padding.Top, sidePadding, lbl.Padding.Bottom);
                        lbl.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                        txtObj = new FormattedText(txt, System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                      lbl.FontFamily.GetTypefaces().ElementAtOrDefault(0), fontSize, Brushes.Black);
                        txtObj.SetFontWeight(lbl.FontWeight);
                        textWidth = (int)Math.Round(txtObj.Width);

                        while (fontSize>7 & textWidth > availableWidth)
                        {
                            fontSize = fontSize - 1;
                            txtObj = new FormattedText(txt, System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                          lbl.FontFamily.GetTypefaces().ElementAtOrDefault(0), fontSize, Brushes.Black);
                            txtObj.SetFontWeight(lbl.FontWeight);
                            textWidth = (int)Math.Round(txtObj.Width);

                        }
                    }


                    lbl.FontSize = fontSize;

                    double n2=0;
                    if (double.TryParse(txt, out n2) && !txt.StartsWith("+"))
                    {
                        lbl.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                    }

                    if (col == 0 && txt.Contains("+") && Microsoft.VisualBasic.Information.IsNumeric(txt.Substring(0, 1)))
                    {
                        lbl.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                    }


                    var pct = txt.Contains("%") || txt.Contains("-");

                    var np = txt.Substring(0, 1);
                    n2 = 0;
                    if (pct && double.TryParse(np, out n2) && txt.Length < 15)
                    {
                        lbl.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                    }

                    if (txt == "--")
                    {
                        lbl.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                    }

                    if (nCol > 1 && Strings.Len(txt) > 12)
                    {
                        lbl.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center;
                    }
                }
                if (tip != "")
                {
                    if (row == 0)
                    {
                        lbl.ToolTip = tip;
                    }
                    else
                    {
                        addTooltipAndMarker(lbl, tip);
                    }
                }
                else
                {
                    lbl.ToolTip = null;
                }

        }

        public static Label labelInGrid(Grid grd, int x, int y, string txt, bool highlightOnMouseover = false, int forceColor = 0, int columnSpan = 1)
        {
            if (txt == "[]")
            {
                return null;
            }

            Label L = new Label();
            L.Margin = new Thickness(1, 1, 1, 1);

            Grid.SetColumn(L, x);
            Grid.SetRow(L, y);
            Grid.SetColumnSpan(L, columnSpan);

            grd.Children.Add(L);

            setLabelContentWithDecorations(L, txt, highlightOnMouseover, forceColor);

            return L;

        }

        public static Rectangle rectInGrid(Grid grd, int x, int y, int fillColor, int rectMargin=0)
        {
            Rectangle R = new Rectangle();
            R.Fill = new SolidColorBrush(Color.FromRgb((byte)Math.Round(Microsoft.VisualBasic.Conversion.Int(fillColor / 65536.0)), (byte)((long)Math.Round(Microsoft.VisualBasic.Conversion.Int(fillColor / 256.0)) & 0xff), (byte)(fillColor & 0xff)));
            R.Margin = new Thickness(rectMargin, 1+rectMargin, rectMargin, 1+rectMargin);
            Grid.SetColumn(R, x);
            Grid.SetRow(R, y);

            grd.Children.Add(R);

            return R;
        }

        public static Button buttonInGrid(Grid grd, int x, int y, string txt, RoutedEventHandler handler=null)
        {
            Button L = new Button();
            L.Content = txt;
            L.Margin = new Thickness(2);

            if (handler != null)
            {
                L.Click += handler;
            }

            Grid.SetColumn(L, x);
            Grid.SetRow(L, y);

            grd.Children.Add(L);
            
            return L;
        }

        public static void rowOfLabelsInGrid(Grid grd, int y, params string[] txts)
        {
            rowOfLabelsInGridColored(grd, y, false, 0, txts);
        }

        public static void rowOfLabelsInGridColored(Grid grd, int y, bool highlightOnMouseover, int forceColor, params string[] txts)
        {

            bool rowExisted;
            if (grd.RowDefinitions.Count >= y + 1)
            {
                rowExisted = true;
            }
            else
            {
                rowExisted = false;
                addRowToGrid(ref grd, 25);
            }

            int x = 0;
            foreach (string txt in txts)
            {
                Label pLabel=null;
                if (rowExisted)
                {
                    pLabel = findLabelByCoords(grd, x, y);
                }
                

                if (pLabel == null)
                {
                    pLabel = labelInGrid(grd, x, y,txt, highlightOnMouseover, forceColor);
                    
                }
                else
                {
                    setLabelContentWithDecorations(pLabel, txt, highlightOnMouseover, forceColor);

                }




                x = x + 1;
            }
        }

        public static void editRowOfLabelsInGrid(Grid grd, int x, int y, params string[] txts)
        {
           
            foreach (string txt in txts)
            {
                if (txt.Contains("|"))
                {
                    var lbl =labelInGrid(grd, x, y, txt.Substring(0, txt.IndexOf("|")));
                    if (y == 0)
                    {
                        lbl.ToolTip = txt.Substring(txt.IndexOf("|") + 1);
                    }
                    else
                    {
                        addTooltipAndMarker(lbl, txt.Substring(txt.IndexOf("|") + 1));
                    }
                }
                else
                {
                    labelInGrid(grd, x, y, txt);
                }

                x = x+1;
            }
        }


        public static void editRowOfLabelsInGridWithHandler(Grid grd, MouseButtonEventHandler handler, int x, int y, params string[] txts)
        {
            Label lbl;
            foreach (var txt in txts)
            {
                if (txt.Contains("|"))
                {
                   lbl =  labelInGrid(grd, x, y, txt.Substring(0, txt.IndexOf("|")), true);
                    if (y == 0)
                    {
                        lbl.ToolTip = txt.Substring(txt.IndexOf("|") + 1);
                    }
                    else
                    {
                        addTooltipAndMarker(lbl, txt.Substring(txt.IndexOf("|") + 1));
                    }
                }
                else
                {
                    lbl = labelInGrid(grd, x, y, txt, true);
                }
                if (lbl != null)
                {
                    lbl.MouseLeftButtonDown += handler;
                }
                x = x + 1;
            }


        }

        public static void limitVerticalPanel(FrameworkElement brd, Grid grd, int margins)
        {
            int height = 0;
            foreach (RowDefinition r in grd.RowDefinitions)
            {
                height = (int)Math.Round(height + r.Height.Value);
            }

            brd.Height = height+margins;
        }

        public static void fillGridWithEmptyLabels(Grid grd)
        {
            bool[,] cellsFree = new bool[grd.ColumnDefinitions.Count+1, grd.RowDefinitions.Count+1];

            for (int x = 0; x <= grd.ColumnDefinitions.Count-1; x++)
            {
                for (int y = 0; y <= grd.RowDefinitions.Count - 1; y++)
                {
                    cellsFree[x, y] = true;
                }
            }

            foreach (object o in grd.Children)
            {
                if (Grid.GetRow((UIElement)o) < grd.RowDefinitions.Count && Grid.GetColumn((UIElement)o) < grd.ColumnDefinitions.Count)
                {
                    cellsFree[Grid.GetColumn((UIElement)o), Grid.GetRow((UIElement)o)] = false;
                }
            }

            for (int x = 0; x <= grd.ColumnDefinitions.Count - 1; x++)
            {
                for (int y = 0; y <= grd.RowDefinitions.Count - 1; y++)
                {
                    if (grd.RowDefinitions[y].Height.Value>=10 && cellsFree[x, y])
                    {
                        labelInGrid(grd, x, y, "");
                    }
                }
            }

        }

        public static int safeDbInt(object obj)
        {
            if (Microsoft.VisualBasic.Information.IsDBNull(obj))
            {
                return 0;
            }
            else
            {
                return Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(obj);
            }
        }

        public static string safeDbStr(object obj)
        {
            if (Microsoft.VisualBasic.Information.IsDBNull(obj))
            {
                return "";
            }
            else
            {
                return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(obj);
            }
        }

        public static DateTime safeDbDate(object obj)
        {
            if (Microsoft.VisualBasic.Information.IsDBNull(obj))
            {
                return DateAndTime.Now;
            }
            else
            {
                return Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(obj);
            }
        }

        private static void doBeep()
        {
            Console.Beep(500, 100);

        }

        public static void soundIfNeeded()
        {
            if (DataStorage.getSettingBoolean("soundOnEvent", false))
            {
                doBeep();
            }
        }

        public static void addRowToGrid(ref Grid grd, int size = 0)
        {
            RowDefinition newRow = new RowDefinition();
            newRow.Height = new GridLength(size);
            grd.RowDefinitions.Add(newRow);
        }

        public static void addColumnToGrid(ref Grid grd, int size = 0)
        {
            ColumnDefinition newCol = new ColumnDefinition();
            if (size > 0)
            {
                newCol.Width = new GridLength(size);
            }

            grd.ColumnDefinitions.Add(newCol);
        }

        public static void addColumnsToGrid(ref Grid grd, params int[] sizes)
        {
            ColumnDefinition newCol;
            foreach (var size in sizes)
            {
                newCol = new ColumnDefinition();
                newCol.Width = new GridLength(size);
                grd.ColumnDefinitions.Add(newCol);
            }
        }

        public static void addTooltipAndMarker(Control ctrl, string strTooltip, bool addMarker = true)
        {
            if (ctrl == null) { return; }
            ctrl.ToolTip = strTooltip;
            if (addMarker)
            {
                Rectangle tipMarker = new Rectangle();
                tipMarker.Fill = Brushes.GreenYellow;
                tipMarker.Width = 10;
                tipMarker.Height = 3;
                tipMarker.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                tipMarker.VerticalAlignment = VerticalAlignment.Top;
                try
                {
                    ((Grid)ctrl.Parent).Children.Add(tipMarker);
                }
                catch (Exception e)
                {

                }
                Grid.SetColumn(tipMarker, Grid.GetColumn(ctrl));
                Grid.SetRow(tipMarker, Grid.GetRow(ctrl));

                tipMarker = new Rectangle();
                tipMarker.Fill = Brushes.GreenYellow;
                tipMarker.Width = 3;
                tipMarker.Height = 10;
                tipMarker.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                tipMarker.VerticalAlignment = VerticalAlignment.Top;
                try
                {
                    ((Grid)ctrl.Parent).Children.Add(tipMarker);
                }
                catch (Exception ex)
                {

                }
                Grid.SetColumn(tipMarker, Grid.GetColumn(ctrl));
                Grid.SetRow(tipMarker, Grid.GetRow(ctrl));
            }
            Panel.SetZIndex(ctrl, 10);
        }

        public static List<elementType> makeList<elementType>(params elementType[] elements)
        {
            List<elementType> newList = new List<elementType>();

            foreach (elementType el in elements)
            {
                newList.Add(el);
            }

            return newList;
        }

        public static string makeRatioString(double W, double T, int ratioStringType = 0)
        {
            return makeRatioString(W, T - W, T, ratioStringType);
        }

        public static string makeRatioString(double W, double L, double T, int ratioStringType)
        {
            if (T == 0)
            {
                return "--";
            }

            switch (ratioStringType)
            {
                case 0:
                    return Strings.Format(W / T, "0%");
                case 1:
                    return Strings.Format(W / T, "0%") + "-" + Strings.Format(L / T, "0%");
                case 2:
                    return Strings.Format(W / T, "+0%;-0%");
                case 3:
                    if (W == 0)
                    {
                        return "0 points";
                    }
                    return Strings.Format(W / T, "0.00 profit;0.00 loss");
                case 4:
                    return Strings.Format(W / T, "0.00");
            }
            return "error";
        }

        public static List<elementType> appendToList<elementType>(elementType element, List<elementType> list)
        {
            list.Insert(0, element);
            return list;
        }

        public static List<elementType> appendToList<elementType>(List<elementType> list1, List<elementType> list2)
        {
            list2.InsertRange(0, list1);
            return list2;
        }

        public static List<elementType> appendToList<elementType>(List<elementType> list, elementType element)
        {
            list.Add(element);
            return list;
        }


        public static Label findLabelByCoords(Grid grd, int x, int y)
        {
            foreach (object o in grd.Children)
            {
                if (o is Label && Grid.GetColumn((UIElement)o) == x && Grid.GetRow((UIElement)o) == y) { return (Label)o; }
            }

            return null;
        }

        public static Label findChildByLabel(String txt, Grid grd)
        {
            foreach (object o in grd.Children)
            {
                if (o is Label && ((Label)o).Content as string == txt) { return (Label)o; }
            }

            return null;

        }

        public static Label findChildByTag(LeftPanelObject obj, Grid grd)
        {
            foreach (object o in grd.Children)
            {
                if (o is Label && ((Label)o).Tag!=null && ((LeftPanelObject)((Label)o).Tag).objectId == obj.objectId) { return (Label)o; }
            }

            return null;

        }

        public static string formatDivide(double a, double b, string outputFormat="0")
        {
            if (b != 0)
            {
                return Strings.Format(a / b, outputFormat);
            }
            else
            {
                return "--";
            }
        }

        public static void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrame), frame);
            Dispatcher.PushFrame(frame);
        }

        public static object ExitFrame(object f)
        {
            ((DispatcherFrame)f).Continue = false;

            return null;
        }

        public static Line lineInPanel(Panel pnl, int x1, int y1, int x2, int y2, int thickness, Brush stroke)
        {

            Line newLine = new Line();
            newLine.X1 = x1;
            newLine.X2 = x2;
            newLine.Y1 = y1;
            newLine.Y2 = y2;
            newLine.StrokeThickness = thickness;
            newLine.Stroke = stroke;
            pnl.Children.Add(newLine);

            return newLine;
        }

        public static void makeRowBold(Grid grd, int row)
        {
            foreach (object o in grd.Children)
            {
                if (o is Label && Grid.GetRow((UIElement)o) == row)
                {
                    ((Label)o).FontWeight = System.Windows.FontWeights.Bold;
                }
            }
        }

        public static void makeColumnBold(Grid grd, int col)
        {
            foreach (object o in grd.Children)
            {
                if (o is Label && Grid.GetColumn((UIElement)o) == col)
                {
                    ((Label)o).FontWeight = System.Windows.FontWeights.Bold;
                }
            }
        }

        public static void makeColumnAligned(Grid grd, int col, System.Windows.HorizontalAlignment align)
        {
            foreach (object o in grd.Children)
            {
                if (o is Label && Grid.GetColumn((UIElement)o) == col)
                {
                    ((Label)o).HorizontalContentAlignment = align;
                }
            }
        }

        public static string getDropboxPath()
        {
            var path = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Dropbox\\info.json";
            var dropboxFound = false;
            var dropboxPath = "";

            if (!File.Exists(path))
            {
                path = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Dropbox\\info.json";
            }

            if(File.Exists(path)) {

                try
                {
                    string json = File.ReadAllText(path);
                    var pos = json.IndexOf("\"path\":") + 7;
                    json = Microsoft.VisualBasic.Strings.Trim(json.Substring(pos));
                    if (json.StartsWith("\""))
                    {
                        json = json.Substring(1);
                    }
                    json = json.Substring(0, json.IndexOf("\"")).Trim();

                    dropboxPath = json.Replace("\\\\", "\\");
                }
                catch(Exception e)
                {
                    dropboxPath = "";
                }

                
            }

            dropboxFound = Directory.Exists(dropboxPath);

            if (dropboxFound)
            {
                return dropboxPath;
            }

            return "";
        }

        private static object popupMenu_param1;
        private static Action<object, string> popupMenu_handler;

        public static void makePopupMenu(Action<object, string> handler, object param1, params string[] menuItems)
        {
            makePopupMenu(handler, param1, menuItems.ToList());
        }

        public static void makePopupMenu(Action<object, string> handler, object param1, List<string> menuItems)
        {
            popupMenu_param1 = param1;
            popupMenu_handler = handler;

            ContextMenu menu = new ContextMenu();
            int originalIndex = 0;
            MenuItem mi;

            bool isSubmenu=false;
            string menuValue;
            Separator iSep;

            foreach (string s in menuItems)
            {
                menuValue = s;
                if (menuValue.StartsWith(">"))
                {
                    menuValue = menuValue.Substring(1);

                    if (!isSubmenu)
                    {
                        originalIndex = 0;
                    }

                    isSubmenu = true;
                }
                else
                {
                    if (isSubmenu)
                    {
                        originalIndex = menu.Items.Count;
                    }

                    isSubmenu = false;
                }

                if (menuValue=="---")
                {
                    iSep = new Separator();
                    iSep.Height = 3;
                    iSep.Background = rowBrush2;

                    if (!isSubmenu)
                    {
                        menu.Items.Add(iSep);
                    }
                    else
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(menu.Items[menu.Items.Count - 1], null, "Items", new object[0], null, null, null), null, "Add", new object[] { iSep }, null, null, null, true);
                    }
                }
                else
                {
                    mi = new MenuItem();

                    if (menuValue.StartsWith("+") & menuValue != "+1")
                    {
                        menuValue = menuValue.Substring(1);
                        mi.IsChecked = true;
                    }

                    if (menuValue.Contains("^"))
                    {
                        menuValue = menuValue.Substring(0, menuValue.IndexOf("^"));
                    }

                    if (menuValue.Contains("|"))
                    {
                        menuValue = menuValue.Replace("|", " (") + ")";
                    }

                    if (menuValue.Contains(" ("))
                    {
                        mi.Tag = menuValue.Substring(0, menuValue.IndexOf(" ("));
                        menuValue = menuValue.Substring(menuValue.IndexOf(" (") + 2);
                        menuValue = menuValue.Substring(0, menuValue.Length - 1);
                        mi.Header = menuValue;
                    }
                    else
                    {
                        mi.Tag = menuValue;
                        mi.Header = menuValue;
                    }
                        
                    mi.Click += popupMenu_Click;

                    if (originalIndex % 2 == 0)
                    {
                        mi.Background = rowBrush1;
                    }
                    else
                    {
                        mi.Background = rowBrush2;
                    }
                    
                    mi.Margin = new Thickness(1);

                    if (!isSubmenu)
                    {
                        menu.Items.Add(mi);
                    }
                    else
                    {
                        NewLateBinding.LateCall(NewLateBinding.LateGet(menu.Items[menu.Items.Count - 1], null, "Items", new object[0], null, null, null), null, "Add", new object[] { mi }, null, null, null, true);
                        try
                        {
                            ((MenuItem)menu.Items[menu.Items.Count-1]).Click-=popupMenu_Click;
                        }
                        catch(Exception e)
                        {

                        }
                    }

                    originalIndex = originalIndex + 1;
                }

                
            }

            

            Window1.wndMain.pauseVideoIfNeeded();

            menu.PlacementTarget = Window1.wndMain;
            menu.IsOpen = true;
        }


        private static void popupMenu_Click(object sender, RoutedEventArgs e)
        {
            if (popupMenu_param1 is string && Microsoft.VisualBasic.CompilerServices.Conversions.ToString(popupMenu_param1).StartsWith("@"))
            {
              popupMenu_param1 =  popupMenu_param1 + " - " + ((MenuItem)sender).Header;

            }
            popupMenu_handler.Invoke(popupMenu_param1, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(((MenuItem)sender).Tag));

        }

        public static void addQuickButtons(Panel pnl, LeftPanelObject obj, RoutedEventHandler handler, List<string> values)
        {
            Button b;
            int fsz;
            foreach (string item in values)
            {
                string value = item;
                fsz = 0;

                if (value.Contains("^"))
                {
                    int.TryParse(value.Substring(value.IndexOf("^")+1), out fsz);
                    value = value.Substring(0, value.IndexOf("^"));
                }

                if (value == "[]") { continue; }

                b = new Button();

                if (value.Contains("|"))
                {
                    b.Content = value.Substring(0, value.IndexOf("|"));
                    b.ToolTip = value.Substring(value.IndexOf("|") + 1);
                }
                else
                {
                    b.Content = value;
                }
                
                b.Tag = obj;
                b.Click += handler;
                pnl.Children.Add(b);
                b.Margin = new Thickness(1, 2, 0, 2);
            }
        }

        public static void addQuickRadioButtons(Panel pnl, RoutedEventHandler handler, string currentTag, List<string> values)
        {
            StackPanel stk = new StackPanel();
            stk.Background = rowBrush2;
            stk.Margin = new Thickness(5, 5, 5, 5);
            Label l;
            RadioButton b;

            foreach (string value in values)
            {
                if (value == "---")
                {
                    l = new Label();
                    stk.Children.Add(l);
                    l.Height = 5;
                    l.Margin = new Thickness(1, 2, 0, 2);
                    continue;
                }

                b = new RadioButton();

                if (value.Contains("|"))
                {
                    b.Content = value.Substring(0, value.IndexOf("|"));
                    b.Tag = value.Substring(value.IndexOf("|") + 1);
                    if ((string)b.Tag == currentTag)
                    {
                        b.IsChecked = true;
                    }
                }
                else
                {
                    b.Content = value;
                }

                b.Click += handler;
                stk.Children.Add(b);
                b.Margin = new Thickness(1, 2, 0, 2);

            }

            pnl.Children.Add(stk);

        }

        public static void addQuickButtons(Grid grd, int x, int y, LeftPanelObject obj, RoutedEventHandler handler, List<string> values)
        {
            Button b;
            int fsz;
            foreach (string item in values)
            {
                string value = item;
                fsz = 0;

                if (value.Contains("^"))
                {
                    int.TryParse(value.Substring(value.IndexOf("^")+1), out fsz);
                    value = value.Substring(0, value.IndexOf("^"));
                }

                if (value == "[]") { 
                    x = x+1;
                    continue; 
                }

                b = new Button();

                if (value.Contains("|"))
                {
                    b.Content = value.Substring(0, value.IndexOf("|"));
                    b.ToolTip = value.Substring(value.IndexOf("|") + 1);
                }
                else
                {
                    b.Content = value;
                }
                
                b.Tag = obj;
                b.Click += handler;
                grd.Children.Add(b);
                b.Margin = new Thickness(1, 2, 0, 2);
                Grid.SetRow(b, y);
                Grid.SetColumn(b, x);

                x = x + 1;
            }
        }

        public static void addQuickButtons(Grid grd, int x, int y, LeftPanelObject obj, RoutedEventHandler handler, params string[] values)
        {
            addQuickButtons(grd, x, y, obj, handler, values.ToList());
        }

        public static string shortenTeamName(string teamName)
        {
            return (teamName + "   ").Substring(0, 3).ToUpper();
        }

        public static void SetHighlightBackground(UIElement element, Brush value)
        {
            element.SetValue(HighlightBackgroundProperty, value);
        }
        public static Brush GetHighlightBackground(UIElement element)
        {
            return (Brush)element.GetValue(HighlightBackgroundProperty);
        }

        public static string ConvertDate(string d) {
            d = Strings.Replace(d, "\r", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            d = Strings.Replace(d, "\n", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            d = Strings.Trim(d);
            var ds = d.Split( '/');

            return ds[2] + "-" + ds[1] + "-" + ds[0];
        }


        public static string getFullNameFromAbbreviation(string abbr, List<string> lookup, int whereToLook, string defaultRes="")
        {
            string abb, abbLong;

            foreach (string abbItem in lookup) {
                if (abbItem.Contains("|"))
                {
                    abbLong = abbItem.Substring(0,abbItem.IndexOf("|"));
                    abb = abbItem.Substring(abbItem.IndexOf("|")+1);
                    if (abb.Contains("^"))
                    {
                        abb = abb.Substring(0, abb.IndexOf("^"));
                    }
                }
                else
                {
                    abbLong = abbItem;
                    abb = abbItem;
                }
                
                if ((whereToLook == 0 && abbr.StartsWith(abbLong)) ||
                    (whereToLook == 1 && abbr.Contains(abbLong)) ||
                    (whereToLook == 2 && abbr.EndsWith(abbLong)))
                {
                    return abb;
                }
            }

            return defaultRes;
        }

    }
}
