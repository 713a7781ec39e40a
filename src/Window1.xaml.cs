using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace FootballStats
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public static VideoWnd vidWnd;
        public static Window1 wndMain;
        public StatisticsView statView = new StatisticsView();
        public static bool guiLoaded = false;
        public static bool updatesTemporarilyBlocked = false;
        public static VideoSave wndSaveVideos = new VideoSave();
        public static LicenseMgr license = new LicenseMgr();
        public static StatisticsPage curPageClass = null;
        public static Match curMatch = null;
        public static MatchEventTimestamp timestampFilterBegin;
        public static MatchEventTimestamp timestampFilterEnd;
        public static int timeFilterBegin = 0;
        public static int timeFilterEnd = 0;
        public static bool timeFilterEnabled = false;
        public static int selectedLeagueGameday = 0;
        public static int selectedChampionship = 0;
        public static int selectedChampionshipRound = 0;
        public static int standardPeriodLengthMinutes
        {
            get { return curMatch.standardPeriodLength; }
        }
        private bool showQuickButtons = true;

        private static PitchWnd _pitchWnd = null;
        private static PitchWnd2 _pitchWnd2 = null;
        public static System.Windows.Media.Brush niceBackground = new System.Windows.Media.LinearGradientBrush(System.Windows.Media.Color.FromRgb(248, 248, 248), System.Windows.Media.Color.FromRgb(225, 225, 225), 90);
        private int _lastEventId = -1;

        public Window1()
        {
            Closed += Window1_Closed;
            Closing += Window1_Closing;
            this.Loaded += Window1_Loaded;
            this.PreviewKeyDown += Window1_PreviewKeyDown;
            InitializeComponent();
        }

        public int lastEventId
        {
            get { return _lastEventId;  }
            set
            {
                _lastEventId = value;
                if (value >= 0)
                {
                    MatchEvent ev = DataStorage.getAllEvents(false).Find(e => e.id == value);
                    if (ev == null)
                        return;
                    vidWnd.lblLastEvent.Content = ev.player + " - " + ev.getDescription(true, false);
                    vidWnd.lblLastEvent.Tag = ev;
                }
            }
        }

        private void Window1_Closed(object sender, EventArgs e)
        {
            if (vidWnd.WindowState == System.Windows.WindowState.Normal)
            {
                DataStorage.saveSetting("video window x", vidWnd.Left.ToString());
                DataStorage.saveSetting("video window y", vidWnd.Top.ToString());
                DataStorage.saveSetting("video window w", vidWnd.ActualWidth.ToString());
                DataStorage.saveSetting("video window h", vidWnd.ActualHeight.ToString());
            }
            DataStorage.saveSetting("matchId", curMatch.id.ToString());
            vidWnd.saveVideoSettings();
            vidWnd.prepareForShutdown();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
            vidWnd.videoPlayer.shutDown();
            vidWnd.Close();
            try
            {
                Environment.Exit(0);
            }
            catch (Exception e1)
            {
            }
        }

        private void Window1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (brdRight2.Visibility == Visibility.Visible && Microsoft.VisualBasic.Interaction.MsgBox("Close the program?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, null) == Microsoft.VisualBasic.MsgBoxResult.No)
            {
                e.Cancel = true;
            }
        }

        private void Window1_Loaded(object sender, RoutedEventArgs e)
        {
            wndMain = this;
            lblLoading.Content = "Loading";
            Utils.DoEvents();
            DataStorage.backupStorage();
            DataStorage.openStorage();
            license.startupCheckKey();
            vidWnd = new VideoWnd();
            vidWnd.Owner = this;
            if (DataStorage.getSetting("video window x", "") == "")
            {
                vidWnd.Width = 500;
                vidWnd.Height = 300;
                vidWnd.Left = (this.ActualWidth - vidWnd.Width) / 2;
                vidWnd.Top = this.ActualHeight - vidWnd.Height - 40;
            }
            else
            {
                vidWnd.Left = Math.Max(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(DataStorage.getSetting("video window x")), 0);
                vidWnd.Top = Math.Max(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(DataStorage.getSetting("video window y")), 0);
                vidWnd.Width = Math.Max(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(DataStorage.getSetting("video window w")), 100);
                vidWnd.Height = Math.Max(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(DataStorage.getSetting("video window h")), 100);
            }
            lblLoading.Content = "Loading.";
            Utils.DoEvents();
            vidWnd.WindowStyle = System.Windows.WindowStyle.None;
            vidWnd.ResizeMode = System.Windows.ResizeMode.NoResize;
            vidWnd.Show();
            vidWnd.switchToVideoPart(1);
            vidWnd.videoPlayer.pause();
            vidWnd.Hide();
            int matchId = 1;
            int.TryParse (DataStorage.getSetting("matchId"), out matchId);
            Match m = DataStorage.getMatch(matchId);

            if (m == null)
            {
                m = DataStorage.getAllMatches(false)[0];
            }
            this.scrMidPanel.ApplyTemplate();
            int hsbHeight = (int)Math.Round(((ScrollBar)this.scrMidPanel.Template.FindName("PART_HorizontalScrollBar", this.scrMidPanel)).ActualHeight);
            this.grdLeftPanel.Margin = new Thickness(this.grdLeftPanel.Margin.Left, this.grdLeftPanel.Margin.Top + hsbHeight, this.grdLeftPanel.Margin.Right, this.grdLeftPanel.Margin.Bottom);
            this.grdRightPanel.Margin = new Thickness(this.grdRightPanel.Margin.Left, this.grdRightPanel.Margin.Top + hsbHeight, this.grdRightPanel.Margin.Right, this.grdRightPanel.Margin.Bottom);
            if (license.customOnly)
            {
                for (int i = 0; i <= this.tabSections.Items.Count - 1; i += 1)
                {

                    if (((string)((TabItem)this.tabSections.Items[i]).Header).Contains("Custom") == false)
                    {
                        ((TabItem)this.tabSections.Items[i]).Width = 0;
                        ((TabItem)this.tabSections.Items[i]).Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if ((string)((TabItem)tabSections.Items[i]).Header == "Custom")
                    {
                        ((TabItem)this.tabSections.Items[i]).Header = "Individual";
                    }
                    else if ((string)((TabItem)tabSections.Items[i]).Header == "Custom Team")
                    {
                        ((TabItem)this.tabSections.Items[i]).Header = "Team";
                    }
                }
            }
            this.lblMatchDescr.SetValue(Utils.DefaultBackgroundProperty, null);
            this.lblMatchDescr.SetValue(Utils.HighlightBackgroundProperty, Utils.highlightBrush);
            this.lblMatchDescr.MouseLeftButtonDown += this.btnMatches_Click;
            this.sgrMidPanel = new SuperGrid2(this.grdMidPanel);
            this.sgrRightPanel = new SuperGrid2(this.grdRightPanel);
            this.sgrRightPanelFullScreen = new SuperGrid2(this.grdRightPanelFullScreen);
            guiLoaded = true;
            lblLoading.Content = "Loading..";
            Utils.DoEvents();
            switchMatch(m);
            lblLoading.Content = "Loading...";
            Utils.DoEvents();
            if (!license.customOnly)
            {
                switchPage(2);
            }
            else
            {
                switchPage(9);
            }
            this.timerForUpdate.Interval = new TimeSpan(0, 0, 0, 0, 100);
            timerForUpdate.Tick += (a, b) =>
            {
                updateTimerHandler();
            };
            timerForUpdate.Start();
            SharedEditing.init();
            grdLoading.Visibility = Visibility.Hidden;
            vidWnd.grdLoading.Visibility = Visibility.Hidden;
            vidWnd.WindowStyle = System.Windows.WindowStyle.SingleBorderWindow;
            vidWnd.ResizeMode = System.Windows.ResizeMode.CanResize;
        }

        public static void switchMatch(Match m, bool reloadMatch = false)
        {
            if ((curMatch == null || curMatch.id != m.id) || reloadMatch == true)
            {
                curMatch = m;
                DataStorage.saveSetting("matchId", curMatch.id.ToString());

                if (curMatch.isFootball())
                {
                    ((TabItem)wndMain.tabSections.Items[8]).Header = "Zonal K-O";
                    ((TabItem)wndMain.tabSections.Items[6]).Header = "Long K-O";
                }
                else
                {
                    ((TabItem)wndMain.tabSections.Items[8]).Header = "Zonal P-O";
                    ((TabItem)wndMain.tabSections.Items[6]).Header = "Long P-O";
                }
                vidWnd.currentMatch = m;
                vidWnd.currentVideoHalfN = 1;
                vidWnd.currentTimestamp = new MatchEventTimestamp(0, 1);
                if (vidWnd.videoPlayer != null)
                {
                    vidWnd.switchVideoN(1);
                    vidWnd.switchToVideoPart(1);
                }
                for (int j = thisEventStarted.GetLowerBound(0); j <= thisEventStarted.GetUpperBound(0); j += 1)
                {
                    thisEventStarted[j] = null;
                }
                updatesTemporarilyBlocked = true;
                wndMain.cmbTeam.Items.Clear();
                wndMain.cmbTeam.Items.Add(new TeamAndColor(curMatch.team1, curMatch.team1Color));
                wndMain.cmbTeam.Items.Add(new TeamAndColor(curMatch.team2, curMatch.team2Color));
                wndMain.cmbTeam.SelectedIndex = 0;
                updatesTemporarilyBlocked = false;
                wndMain.switchPage(-1);
            }
            wndMain.lblMatchDescr.Content = curMatch.getDescription(true);
        }

        public static PitchWnd pitchWnd
        {
            get
            {
                if (_pitchWnd == null)
                {
                    _pitchWnd = new PitchWnd();
                }
                return _pitchWnd;
            }
            set
            {
                _pitchWnd = value;
            }
        }

        public static PitchWnd2 pitchWnd2
        {
            get
            {
                if (_pitchWnd2 == null)
                {
                    _pitchWnd2 = new PitchWnd2();
                }
                return _pitchWnd2;
            }
            set
            {
                _pitchWnd2 = value;
            }
        }

        public void switchPage(int pageN = -1)
        {
            if (curMatch == null)
            {
                return;
            }
            if (pageN == -1)
            {
                if (curPageClass == null)
                {
                    pageN = 0;
                }
                else
                {
                    pageN = curPageClass.anType;
                }
            }

            switch (pageN)
            {
                case 0:
                    {
                        if (curMatch.isFootball())
                            curPageClass = new SP_BreakAnalysis();
                        else
                            curPageClass = new SP_BreakAnalysisHurling();
                        break;
                    }

                case 1:
                    {
                        if (curMatch.isFootball())
                        {
                            curPageClass = new SP_Kickouts();
                        }
                        else 
                        {
                            curPageClass = new SP_Puckouts();
                        }
                        break;
                    }

                case 2:
                    {
                        if (curMatch.isFootball())
                            curPageClass = new SP_Possessions();
                        else
                        {
                            if (!DataStorage.getSettingBoolean("hurlingPosSimple"))
                                curPageClass = new SP_PossessionsHurling();
                            else
                            {
                                if (curPageClass.vs.tableMode == 0)
                                    curPageClass.vs.tableMode = 1;
                                curPageClass = new SP_PossessionsHurlingSimple();
                            }
                        }
                        break;
                    }

                case 3:
                    {
                        curPageClass = new SP_LongKickouts();
                        break;
                    }

                case 4:
                    {
                        curPageClass = new SP_ScoreConcession();
                        break;
                    }

                case 5:
                    {
                        curPageClass = new SP_BreachInterceptions();
                        break;
                    }

                case 6:
                    {
                        curPageClass = new SP_ZonalDefense();
                        break;
                    }

                case 17:
                    {
                        curPageClass = new SP_AttackingStyle();
                        break;
                    }

                case 16:
                    {
                        curPageClass = new SP_Transitions();
                        break;
                    }

                case 7:
                    {
                        curPageClass = new SP_PosToScore();
                        break;
                    }

                case 8:
                    {
                        curPageClass = new SP_DeadBall();
                        break;
                    }

                case 9:
                    {
                        curPageClass = new SP_Custom();
                        break;
                    }

                case 10:
                    {
                        curPageClass = new SP_Custom2();
                        break;
                    }

                case 12:
                    {
                        curPageClass = new SP_Substitutions();
                        break;
                    }

                case 13:
                    {
                        curPageClass = new SP_Goals();
                        break;
                    }

                case 14:
                    {
                        curPageClass = new SP_Scores();
                        break;
                    }

                case 15:
                    {
                        curPageClass = new SP_PosPercentage();
                        break;
                    }

                case 18:
                    {
                        curPageClass = new SP_Tackles();
                        break;
                    }
            }

            updatesTemporarilyBlocked = true;
            if (curPageClass.vs.hasTeamIdx)
            {
                cmbTeam.Visibility = Visibility.Visible;
            }
            else
            {
                cmbTeam.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasCountAll)
            {
                chkCountAll.Visibility = Visibility.Visible;
            }
            else
            {
                chkCountAll.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasFullGameAverage)
            {
                chkFullGameAverage.Visibility = Visibility.Visible;
            }
            else
            {
                chkFullGameAverage.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasSubPage)
            {
                cmbCustomName.Visibility = Visibility.Visible;
                btnCustomRename.Visibility = Visibility.Visible;
                updatesTemporarilyBlocked = true;
                cmbCustomName.Items.Clear();
                if (pageN == 9)
                {
                    foreach (string s in curMatch.customPages1)
                    {
                        cmbCustomName.Items.Add(s);
                    }
                }
                else
                {
                    foreach (string s in curMatch.customPages2)
                    {
                        cmbCustomName.Items.Add(s);
                    }
                }
                cmbCustomName.SelectedIndex = 0;
                updatesTemporarilyBlocked = false;
            }
            else
            {
                cmbCustomName.Visibility = Visibility.Collapsed;
                btnCustomRename.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasTableMode)
            {
                btnTableMode.Visibility = Visibility.Visible;
            }
            else
            {
                btnTableMode.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasTableMode2)
            {
                cmbTableMode2.Visibility = Visibility.Visible;
                this.cmbTableMode2.ItemsSource = Utils.makeList("Count all", "Only '-'", "Only '+'", "Only FB", "Only HB", "Only M", "Only FB- HB-", "Only FB+ HB+", "Only FB and HB", "All except M+");
                cmbTableMode2.SelectedIndex = 0;

                this.cmb2TableMode2.ItemsSource = Utils.makeList("Count all", "Only '-'", "Only '+'", "Only FB", "Only HB", "Only M", "Only FB- HB-", "Only FB+ HB+", "Only FB and HB", "All except M+");
                cmb2TableMode2.SelectedIndex = 0;
            }
            else
            {
                cmbTableMode2.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasFullTable)
            {
                chkFullTable.Content = curPageClass.vs.fullTableCaption;
                chkFullTable.Visibility = Visibility.Visible;
            }
            else 
            {
                chkFullTable.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasFullTable2)
            {
                chkFullTable2.Content = curPageClass.vs.fullTable2Caption;
                chkFullTable2.Visibility = Visibility.Visible;
            }
            else
            {
                chkFullTable2.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasFullTable3)
            {
                chkFullTable3.Content = curPageClass.vs.fullTable3Caption;
                chkFullTable3.Visibility = Visibility.Visible;
            }
            else
            {
                chkFullTable3.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.vs.hasNewKO)
            {
                chkNewKO.Visibility = Visibility.Visible;
            }
            else 
            {
                chkNewKO.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.hasViewPitch && ((curPageClass is SP_DeadBall) || (DataStorage.getSettingBoolean("recordOnPitch", false) == true)))
            {
                btnViewPitch.Visibility = Visibility.Visible;
            }
            else
            {
                btnViewPitch.Visibility = Visibility.Collapsed;
            }
            if (curPageClass.hasPitchZones)
            {
                btnViewPitchZones.Visibility = Visibility.Visible;
            }
            else
            {
                btnViewPitchZones.Visibility = Visibility.Collapsed;
            }
            if (thisEventStarted[curPageClass.anType] != null)
            {
                btnStartTimer.FontWeight = FontWeights.Bold;
                btnStartTimer.Foreground = Brushes.DarkRed;
                vidWnd.btnStartTimer.FontWeight = FontWeights.Bold;
                vidWnd.btnStartTimer.Foreground = Brushes.DarkRed;
            }
            else
            {
                btnStartTimer.FontWeight = FontWeights.Normal;
                btnStartTimer.Foreground = Brushes.Black;
                if (vidWnd != null)
                {
                    vidWnd.btnStartTimer.FontWeight = FontWeights.Normal;
                    vidWnd.btnStartTimer.Foreground = Brushes.Black;
                }
            }
            curPageClass.vs.inputMatch = curMatch;
            StatisticsView.notifyPageChanged();
            if (pageGridsNotMade == true)
            {
                pageGridsNotMade = false;
                for (int i = 0; i <= 20; i += 1)
                {
                    this.midGrids[i] = new System.Windows.Controls.Grid();
                    this.midGridsS[i] = new SuperGrid2(this.midGrids[i]);
                    this.rightGrids[i] = new System.Windows.Controls.Grid();
                    this.rightGridsS[i] = new SuperGrid2(this.rightGrids[i]);
                }
            }
            sgrMidPanel = midGridsS[pageN];
            this.grdMidPanel.Children.Clear();
            this.grdMidPanel.Children.Add(midGrids[pageN]);
            sgrRightPanel = rightGridsS[pageN];
            this.grdRightPanel.Children.Clear();
            this.grdRightPanel.Children.Add(rightGrids[pageN]);
            updatesTemporarilyBlocked = false;
            vidWnd.setVideoSpeedButtons();
            updatePage(false, false, false, true);
        }

        public void pauseVideoIfNeeded()
        {
            if (DataStorage.getSetting("option pause") != "no")
            {
                vidWnd.videoPlayer.pause();
            }
        }

        public void unpauseVideoIfNeeded()
        {
            if (DataStorage.getSetting("option pause") == "yes2")
            {
                vidWnd.videoPlayer.play();
            }
            else if (DataStorage.getSetting("option pause") == "yes")
            {
                vidWnd.videoPlayer.pause();
            }
        }

        public void scheduleUpdatePage()
        {
            this.needToUpdate = true;
        }

        private void updateTimerHandler()
        {
            if (this.needToUpdate == true)
            {
                this.needToUpdate = false;
                if (curPageClass is SP_DeadBall)
                {
                    updatePage();
                }
                else if (curPageClass is SP_Kickouts || curPageClass.anType == 1)
                {
                    updatePage(false, false, true);
                }
                else if (curPageClass is SP_Custom)
                {
                    updatePage();
                }
                else
                {
                    updatePage(true, false, true);
                }
            }
        }

        private System.Windows.Controls.Grid[] midGrids = new System.Windows.Controls.Grid[21];
        private SuperGrid[] midGridsS = new SuperGrid[21];
        private System.Windows.Controls.Grid[] rightGrids = new System.Windows.Controls.Grid[21];
        private SuperGrid[] rightGridsS = new SuperGrid[21];
        private bool pageGridsNotMade = true;
        public SuperGrid sgrMidPanel;
        public SuperGrid sgrRightPanel;
        public SuperGrid sgrRightPanelFullScreen;
        private System.Windows.Threading.DispatcherTimer timerForUpdate = new System.Windows.Threading.DispatcherTimer();
        private bool needToUpdate = false;
        private System.Windows.Threading.DispatcherTimer timerForFullScreenScale = new System.Windows.Threading.DispatcherTimer();
        public void updatePage(bool keepLeftPanel = false, bool keepMidPanel = false, bool quickRightPanel = false, bool updateVS = true)
        {
            if (!((curPageClass == null || vidWnd == null) || guiLoaded == false) && updatesTemporarilyBlocked == false)
            {
                long time1 = Microsoft.VisualBasic.DateAndTime.Now.Ticks;
                if (updateVS)
                {
                    curPageClass.vs.teamIdx = cmbTeam.SelectedIndex;
                    curPageClass.vs.countAll = (bool)chkCountAll.IsChecked;
                    curPageClass.vs.fullGameAverage = (bool)chkFullGameAverage.IsChecked;
                    curPageClass.vs.subPage = cmbCustomName.SelectedIndex;
                    curPageClass.vs.tableMode2 = cmbTableMode2.SelectedIndex;
                    curPageClass.vs.fullTable = (bool)chkFullTable.IsChecked;
                    curPageClass.vs.fullTable2 = (bool)chkFullTable2.IsChecked;
                    curPageClass.vs.fullTable3 = (bool)chkFullTable3.IsChecked;
                    curPageClass.vs.newKO = (bool)chkNewKO.IsChecked;

                    curPageClass.vs.showQuickButtons = showQuickButtons;
                    curPageClass.vs.showRightPanel = showRightPanel;
                    curPageClass.vs.scaleRightPanel = scaleRightPanel;
                }
                if (scaleRightPanel)
                {
                    statView.updatePage(curPageClass, this.grdLeftPanel, this.sgrMidPanel, sgrRightPanelFullScreen, vidWnd.grdVideoLeftPanel, keepLeftPanel, keepMidPanel, quickRightPanel);
                    if (brdRight2.Visibility != Visibility.Visible)
                    {
                        brdRight2.Background = niceBackground;
                        brdRight2.Visibility = Visibility.Hidden;
                        btnScaleRightPanel2.Visibility = Visibility.Visible;
                        btn2TableMode.Visibility = btnTableMode.Visibility;
                        cmb2TableMode2.Visibility = cmbTableMode2.Visibility;
                        chk2FullTable.Visibility = chkFullTable.Visibility;
                        chk2FullTable.Content = chkFullTable.Content;
                        chk2FullTable2.Visibility = chkFullTable2.Visibility;
                        chk2FullTable2.Content = chkFullTable2.Content;
                        chk2FullTable3.Visibility = chkFullTable3.Visibility;
                        chk2FullTable3.Content = chkFullTable3.Content;
                        this.timerForFullScreenScale.Stop();
                        this.timerForFullScreenScale = new System.Windows.Threading.DispatcherTimer();
                        this.timerForFullScreenScale.Interval = new TimeSpan(0, 0, 0, 0, 100);
                        timerForFullScreenScale.Tick += (a, b) =>
                        {
                            scaleFullScreen();
                        };

                        timerForFullScreenScale.Start();
                    }
                }
                else
                {
                    brdRight2.Visibility = Visibility.Collapsed;
                    btnScaleRightPanel2.Visibility = Visibility.Collapsed;
                    btn2TableMode.Visibility = Visibility.Collapsed;
                    cmb2TableMode2.Visibility = Visibility.Collapsed;
                    chk2FullTable.Visibility = Visibility.Collapsed;
                    chk2FullTable2.Visibility = Visibility.Collapsed;
                    chk2FullTable3.Visibility = Visibility.Collapsed;
                    statView.updatePage(curPageClass, this.grdLeftPanel, this.sgrMidPanel, this.sgrRightPanel, vidWnd.grdVideoLeftPanel, keepLeftPanel, keepMidPanel, quickRightPanel);
                }
                brdLeft.Background = niceBackground;
                scrMidPanel.Background = niceBackground;
                brdRight.Background = niceBackground;
                Utils.limitVerticalPanel(this.brdLeft, this.grdLeftPanel, (int)Math.Round(grdLeftPanel.Margin.Top + grdLeftPanel.Margin.Bottom));
                Utils.limitVerticalPanel(this.brdRight, (Grid)this.grdRightPanel.Children[0], (int)Math.Round(grdRightPanel.Margin.Top + grdRightPanel.Margin.Bottom));
                sgrMidPanel.fillWithEmptyLabels();
                scrMidPanel.ScrollToHome();
            }
        }

        public void markLastEvent(System.Windows.Controls.Control ctrl)
        {
            Rectangle rect = new Rectangle();
            rect.Fill = Brushes.LightGreen;
            if (ctrl.Parent is Grid)
            {
                Grid.SetColumn(rect, Grid.GetColumn(ctrl));
                Grid.SetRow(rect, Grid.GetRow(ctrl));
                ((Grid)ctrl.Parent).Children.Add(rect);
            }
            else if (ctrl.Parent is Canvas)
            {
                Canvas.SetLeft(rect, Canvas.GetLeft(ctrl) - 1);
                Canvas.SetTop(rect, Canvas.GetTop(ctrl) - 2);
                rect.Width = ctrl.Width;
                rect.Height = ctrl.Height;
                ((Canvas)ctrl.Parent).Children.Add(rect);
            }
            else
            {
                throw new Exception("wrong parent in markLastEvent");
            }
            Panel.SetZIndex(ctrl, 10);
        }

        public static void getVideoDelays(int anType, ref int delayBefore, ref int totalTime, ref int delayBeforeStarttimer)
        {
            delayBefore = 10;
            totalTime = 20;
            delayBeforeStarttimer = 0;
            switch (anType)
            {
                case 0:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startBreak", 10));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalBreak", 10));
                        break;
                    }

                case 1:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startKO", 10));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalKO", 10));
                        break;
                    }

                case 2:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startPos", 10));
                        if (DataStorage.getSettingBoolean("Possessions2Seconds", false) == true)
                        {
                            delayBefore += 2;
                        }
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalPos", 12));
                        break;
                    }

                case 3:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startLongKO", 20));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalLongKO", 20));
                        break;
                    }

                case 4:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startScConc", 20));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalScConc", 20));
                        break;
                    }

                case 5:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startBrInt", 10));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalBrInt", 10));
                        break;
                    }

                case 6:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startZD", 3));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalZD", 30));
                        delayBeforeStarttimer = delayBefore;
                        break;
                    }

                case 7:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startPosToScore", 3));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalPosToScore", 30));
                        delayBeforeStarttimer = delayBefore;
                        break;
                    }

                case 8:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startDeadBall", 3));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalDeadBall", 12));
                        break;
                    }

                case 9:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startCustom", 10));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalCustom", 12));
                        break;
                    }

                case 10:
                    {
                        delayBefore = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_startCustom", 10));
                        totalTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DataStorage.getSetting("videoDelay_totalCustom", 12));
                        break;
                    }
            }
        }

        public void scrollToEvent(int id)
        {
            Grid midGrid = (Grid)this.grdMidPanel.Children[0]; // the page's own grid, which switchPage puts there
            foreach (var obj in midGrid.Children)
            {
                if (obj is Label)
                {
                    if (!(((Label)obj).Tag is MatchEvent) || ((MatchEvent)((Label)obj).Tag).id != id)
                    {
                        continue;
                    }

                    int gridC = Grid.GetColumn(((Label)obj));
                    int ofs = 0;
                    for (int i = 0; i <= gridC - 1; i += 1)
                    {
                        ofs = (int)Math.Round(ofs + midGrid.ColumnDefinitions[i].Width.Value);
                    }

                    this.scrMidPanel.ScrollToHorizontalOffset(ofs);
                    return;
                }

                if (obj is Canvas)
                {
                    foreach (var lb in ((Canvas)obj).Children)
                    {
                        if (lb is Label)
                        {
                            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(((Label)lb).Tag, id, false))
                            {
                                int ofs = (int)Math.Round(Canvas.GetLeft(((Label)lb)));
                                this.scrMidPanel.ScrollToHorizontalOffset(ofs);
                                return;
                            }
                        }
                    }
                }
            }
        }

        public static MatchEventTimestamp[] thisEventStarted = new MatchEventTimestamp[18+1];

        public static void registerPosPercentageKey(System.Windows.Input.Key k)
        {
            switch (k)
            {
                case Key.F3:
                    {
                        SP_PosPercentage page = new SP_PosPercentage();
                        page.startMatchEvent(new LeftPanelObject("1 - Possession"), "P");
                        break;
                    }

                case Key.F4:
                    {
                        SP_PosPercentage page = new SP_PosPercentage();
                        page.startMatchEvent(new LeftPanelObject("2 - Possession"), "P");
                        break;
                    }
                case Key.F5:
                    {
                        SP_PosPercentage page = new SP_PosPercentage();
                        page.startMatchEvent(new LeftPanelObject("1 - Possession"), "S");
                        break;
                    }
            }
        }

        private void Window1_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            registerPosPercentageKey(e.Key);
            this.Focus();
        }

        private void btnVideo_Click(object sender, RoutedEventArgs e)
        {
            vidWnd.Show();
            vidWnd.Owner = this;
        }

        public void eraseData()
        {
            if (Microsoft.VisualBasic.Interaction.MsgBox("This action will erase all data, are you sure?", Microsoft.VisualBasic.MsgBoxStyle.OkCancel, null) == Microsoft.VisualBasic.MsgBoxResult.Cancel)
            {
                return;
            }
            switchMatch(DataStorage.eraseData(), true);
            switchPage(0);
            vidWnd.Show();
        }

        private void btnOptions_Click(object sender, RoutedEventArgs e)
        {
            updatesTemporarilyBlocked = true;
            OptionsWnd wnd = new OptionsWnd();
            wnd.ShowDialog();
            updatesTemporarilyBlocked = false;
            updatePage(false, false, false, true);
        }
        private void cmbTeam_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (curPageClass != null)
            {
                updatePage(false, false, false, true);
            }
        }

        public void exportToPDF()
        {
            TabItem tabWas = (TabItem)tabSections.SelectedItem;
            MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();
            foreach (TabItem tab in tabSections.Items)
            {
                if (tab.Visibility != Visibility.Visible)
                {
                    continue;
                }
                tabSections.SelectedItem = tab;
                UpdateLayout();
                MigraDocCore.DocumentObjectModel.Section section = document.AddSection();
                section.AddParagraph(curPageClass.pageName).Format.Font.Bold = true;
                exportGridToPDF(((Grid)this.grdRightPanel.Children[0]), newPDFTable(section), 0, 0);
            }
            tabSections.SelectedItem = tabWas;
            finalizeAndSavePDF(document, curMatch.team1 + " vs " + curMatch.team2 + " " + curMatch.competition);
        }

        // a new table in the section, set up for exportGridToPDF
        public static MigraDocCore.DocumentObjectModel.Tables.Table newPDFTable(MigraDocCore.DocumentObjectModel.Section section)
        {
            MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
            table.Style = "Table";
            table.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.White;
            table.Borders.Width = 0.25;
            table.Borders.Left.Width = 0.5;
            table.Borders.Right.Width = 0.5;
            table.Rows.LeftIndent = 0;
            return table;
        }

        public void exportOnePageToPDF()
        {
            MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();
            exportGridToPDF(((Grid)this.grdRightPanel.Children[0]), newPDFTable(document.AddSection()), 0, 0);
            finalizeAndSavePDF(document, curMatch.team1 + " vs " + curMatch.team2 + " " + curMatch.competition + " - " + curPageClass.pageName);
        }

        public void btnStartTimer_Click(object sender, RoutedEventArgs e)
        {
            startTimer();
        }

        public void startTimer()
        {
            thisEventStarted[curPageClass.anType] = vidWnd.currentTimestamp;
            btnStartTimer.FontWeight = FontWeights.Bold;
            btnStartTimer.Foreground = Brushes.DarkRed;
            vidWnd.btnStartTimer.FontWeight = FontWeights.Bold;
            vidWnd.btnStartTimer.Foreground = Brushes.DarkRed;
        }

        public void setEventTimestamps(MatchEvent ev)
        {
            if (thisEventStarted[curPageClass.anType] != null)
            {
                ev.timeOfEnd = ev.timeInVideo;
                ev.timeInVideo = thisEventStarted[curPageClass.anType];
            }
        }

        public void removeStartTimerMark()
        {
            thisEventStarted[curPageClass.anType] = null;
            this.btnStartTimer.FontWeight = FontWeights.Normal;
            this.btnStartTimer.Foreground = Brushes.Black;
            vidWnd.btnStartTimer.FontWeight = FontWeights.Normal;
            vidWnd.btnStartTimer.Foreground = Brushes.Black;
        }

        private void btnStats_Click(object sender, RoutedEventArgs e)
        {
            if (license.keyTypeName == "trial")
            {
                Microsoft.VisualBasic.Interaction.MsgBox("This feature is not available in the trial version of the program", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                return;
            }
            StatsWnd stats = new StatsWnd();
            stats.gameType = curMatch.gameType;
            stats.Show();
        }

        private void tabSections_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            switchPage(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(((TabItem)tabSections.SelectedItem).Tag));
        }

        private string tableModeName = "";
        private void tableModeChange(string param1, string param2)
        {
            curPageClass.vs.tableMode = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(param2);
            tableModeName = param1;
            if (curPageClass is SP_Kickouts)
            {
                updatePage(true, true, true, true);
            }
            else
            {
                updatePage(false, false, false, true);
            }
        }

        private void btnTableMode_Click(object sender, RoutedEventArgs e)
        {
            Utils.makePopupMenu(new System.Action<object, string>((a0, a1) => { tableModeChange(Utils.toString(a0), a1); }), "@", curPageClass.getTableModeList());
        }

        private bool showRightPanel = true;
        private bool scaleRightPanel = false;

        private void btnShowQuickButtons_Click(object sender, RoutedEventArgs e)
        {
            showQuickButtons = !showQuickButtons;
            if (showQuickButtons == true)
            {
                btnShowQuickButtons.Content = "<<";
            }
            else 
            {
                btnShowQuickButtons.Content = ">>";
            }
            updatePage(false, true, true, true);
        }

        private void btnViewPitch_Click(object sender, RoutedEventArgs e)
        {
            if (curPageClass.hasViewPitch)
            {
                if (pitchWnd == null)
                {
                    pitchWnd = new PitchWnd();
                }
                pitchWnd.awaitingInput = false;
                pitchWnd.currentAnType = curPageClass.anType;
                pitchWnd.matchIdList = Utils.makeList(curMatch.id);
                pitchWnd.pitchReadOnly = true;
                pitchWnd.playerNameSaved = "";
                pitchWnd.Show();
                pitchWnd.Activate();
                pitchWnd.prepareToDrawEvents();
            }
        }

        public void lblLastEvent_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            statView.onEditEvent_LeftClicked(sender, e);
        }

        public void updateEditingEventLabel(MatchEvent ev)
        {
            if (ev == null)
            {
                lblLastEvent.Content = "";
                vidWnd.lblLastEvent.Content = "";
                lblLastEvent.Background = null;
                vidWnd.lblLastEvent.Background = null;
            }
            else
            {
                lblLastEvent.Content = ev.getDescription(true, false);
                vidWnd.lblLastEvent.Content = ev.getDescription(true, false);
                lblLastEvent.Background = System.Windows.Media.Brushes.LightGreen;
                vidWnd.lblLastEvent.Background = System.Windows.Media.Brushes.LightGreen;
            }
        }

        private void btnThisTime_Click(object sender, RoutedEventArgs e)
        {
            TimeInputWnd wnd = new TimeInputWnd();
            wnd.useMatch = curMatch;
            wnd.involveWindow1 = true;
            if (timeFilterEnabled)
            {
                wnd.resultTimeInMatchSeconds = timeFilterEnd;
                wnd.resultBeginTimeInMatchSeconds = timeFilterBegin;
            }
            else
            {
                wnd.resultTimeInMatchSeconds = vidWnd.currentTimestamp.getTimeForSorting();
                wnd.resultBeginTimeInMatchSeconds = 0;
            }
            wnd.preparePosition();

            wnd.ShowDialog();
            updatePage(false, false, false, true);
        }

        private void cmbCustomName_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            updatePage(false, false, false, true);
        }

        private void btnMatches_Click(object sender, RoutedEventArgs e)
        {
            MatchList wnd = new MatchList();
            wnd.currentMatch = curMatch;
            wnd.ShowDialog();

            switchMatch(wnd.currentMatch, true);
        }

        private void btnEditMatch_Click(object sender, RoutedEventArgs e)
        {
            MatchDetails wnd = new MatchDetails();
            wnd.setMatch(curMatch);
            wnd.ShowDialog();
            switchMatch(curMatch, true);
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            if (license.keyTypeName == "trial")
            {
                Microsoft.VisualBasic.Interaction.MsgBox("This feature is not available in the trial version of the program", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                return;
            }
            Utils.makePopupMenu(new Action<object, string>(exportToPDFHandler), null, "Export all pages", "Export current page only");
        }

        private void exportToPDFHandler(object obj, string param2)
        {
            if (param2 == "Export all pages")
            {
                bool wasBlocked = updatesTemporarilyBlocked;
                updatesTemporarilyBlocked = false;
                wndMain.exportToPDF();
                updatesTemporarilyBlocked = wasBlocked;
            }
            else if (param2 == "Export current page only")
            {
                bool wasBlocked = updatesTemporarilyBlocked;
                updatesTemporarilyBlocked = false;
                wndMain.exportOnePageToPDF();
                updatesTemporarilyBlocked = wasBlocked;
            }
            else
            {
                throw new Exception("strange menu item in exportToPDFHandler");
            }
        }

        private void btnViewPitchZones_Click(object sender, RoutedEventArgs e)
        {
            string s;
            if (curMatch.isFootball())
            {
                s = curPageClass.pitchZonesFootball;
            }
            else
            {
                s = curPageClass.pitchZonesHurling;
            }
            if (string.IsNullOrEmpty(s))
            {
                throw new Exception("No pitch zones picture");
            }
            ViewPicture wnd = new ViewPicture();
            wnd.showImage (s);
            wnd.Show();
        }

        private void cmbTableMode2_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            updatePage(true, true, true);
        }

        private void chkCountAll_Click(object sender, RoutedEventArgs e)
        {
            updatePage(true, true, true);
        }

        private void chkFullGameAverage_Click(object sender, RoutedEventArgs e)
        {
            updatePage(true, true, true);
        }

        private void chkFullTable_Click(object sender, RoutedEventArgs e)
        {
            updatePage(false, false, false, true);
        }

        private void chkFullTable2_Click(object sender, RoutedEventArgs e)
        {
            updatePage(false, false, false, true);
        }

        private void chkNewKO_Click(object sender, RoutedEventArgs e)
        {
            updatePage(false, true, false, true);
        }

        private void btnCustomRename_Click(object sender, RoutedEventArgs e)
        {
            List<string> names;
            string s = "";

            if (curPageClass is SP_Custom2)
            {
                s = curMatch.customPages2[curPageClass.vs.subPage];
            }
            else if (curPageClass is SP_Custom)
            {
                s = curMatch.customPages1[curPageClass.vs.subPage];
            }
            names = new List<string>();
            if (curPageClass is SP_Custom2)
            {
                foreach (Match m in DataStorage.getAllMatches(false))
                {
                    foreach (string s1 in m.customPages2)
                    {
                        names.Add(s1);
                    }
                }
            }
            else if (curPageClass is SP_Custom)
            {
                foreach (Match m in DataStorage.getAllMatches(false))
                {
                    foreach (string s1 in m.customPages1)
                    {
                        names.Add(s1);
                    }
                }
            }
            var wnd = new InputComboBox();
            wnd.strQuery = "Please enter new name";
            wnd.strText = s;
            wnd.textList = names;
            wnd.preparePosition();
            wnd.initListAndText();
            wnd.ShowDialog();

            s = wnd.strText;
            if (curPageClass is SP_Custom2)
            {
                curMatch.customPages2[curPageClass.vs.subPage] = s;
            }
            else if (curPageClass is SP_Custom)
            {
                curMatch.customPages1[curPageClass.vs.subPage] = s;
            }
            cmbCustomName.Items[cmbCustomName.SelectedIndex] = s;
            cmbCustomName.SelectedValue = s;
            DataStorage.saveMatch(curMatch);
        }
        private void btnReports_Click(object sender, RoutedEventArgs e)
        {
            Utils.makePopupMenu(new Action<object, string>((a0, a1) => { showReportHandler(Utils.toString(a0), a1); }), "",
                Utils.makeList(
                "Overview",
                "Phases of Possessions report",
                "Phases of Possessions - ratios",
                "Expected Score",
                "Team Possessions report",
                "Team Possessions summary",
                "Team Kickouts summary",
                "Player Report",
                "Turnovers/Breaches report",
                "Charts",
                "Zonal Defense",
                "Shot Statistics"
                ));
        }

        private void showReportHandler(string param1, string param2)
        {
            switch (param2)
            {
                case "Overview":
                    {
                        AllEvents wndAllEvents = new AllEvents();
                        wndAllEvents.matchIds = new List<int>();
                        wndAllEvents.matchIds.Add(curMatch.id);
                        wndAllEvents.showEvents();
                        wndAllEvents.Show();
                        break;
                    }

                case "Phases of Possessions report":
                    {
                        var wndd = new PosPhaseReport();
                        wndd.inStatsMode = false;
                        wndd.playerList = curMatch.getPlayersInTeam(curPageClass.vs.teamIdx);
                        wndd.matchIdList = Utils.makeList(curMatch.id);
                        wndd.modeShort = false;
                        wndd.teamIdx = curPageClass.vs.teamIdx;
                        wndd.showEvents();
                        wndd.Show();
                        break;
                    }

                case "Phases of Possessions - ratios":
                    {
                        var wndd = new PosPhaseReport();
                        wndd.inStatsMode = false;
                        wndd.playerList = curMatch.getPlayersInTeam(curPageClass.vs.teamIdx);
                        wndd.matchIdList = Utils.makeList(curMatch.id);
                        wndd.modeShort = true;
                        wndd.teamIdx = curPageClass.vs.teamIdx;
                        wndd.showEvents();
                        wndd.Show();
                        break;
                    }

                case "Expected Score":
                    {
                        var wndd = new ExpScoreChart();
                        wndd.match = curMatch;
                        wndd.matches = null;
                        if (this.tableModeName.StartsWith("@"))
                        {
                            wndd.chartTitle = this.tableModeName.Substring(1);
                        }
                        else
                        {
                            wndd.chartTitle = "";
                        }
                        wndd.showChart();
                        wndd.Show();
                        break;
                    }

                case "Team Possessions report":
                    {
                        var wndd = new TeamPosReport();
                        wndd.showReport(curMatch);
                        wndd.Show();
                        break;
                    }

                case "Team Possessions summary":
                    {
                        var wndd = new TeamPosReport();
                        wndd.Title = "Team Possessions summary";
                        wndd.showPossessionsSummary(curMatch);
                        wndd.Show();
                        break;
                    }

                case "Team Kickouts summary":
                    {
                        var wndd = new TeamPosReport();
                        wndd.Title = "Team Kickouts summary";
                        wndd.showKickoutsSummary(curMatch);
                        wndd.Show();
                        break;
                    }

                case "Player Report":
                    {
                        var wndPlayerReport = new PlayerReport();
                        wndPlayerReport.m = curMatch;
                        wndPlayerReport.teamIdx = curPageClass.vs.teamIdx;
                        wndPlayerReport.Show();
                        break;
                    }

                case "Turnovers/Breaches report":
                    {
                        var wndd = new TurnoverReport();
                        wndd.m = curMatch;
                        wndd.matchIds = new List<int>();
                        wndd.matchIds.Add(curMatch.id);
                        if (curPageClass.vs.teamIdx == 0)
                            wndd.playerList = curMatch.playersTeam1.Select(player => player.playerName).ToList();
                        else
                            wndd.playerList = curMatch.playersTeam2.Select(player => player.playerName).ToList();
                        wndd.showReport("Possessions");
                        wndd.Show();
                        break;
                    }

                case "Charts":
                    {
                        var wndChartPage = new ChartWnd();
                        wndChartPage.m = curMatch;
                        wndChartPage.page = curPageClass;
                        wndChartPage.teamIndex = curPageClass.vs.teamIdx;
                        wndChartPage.Show();
                        break;
                    }

                case "Zonal Defense":
                    {
                        var wndd = new ZonalDefReport();
                        wndd.showReport(curMatch);
                        wndd.Show();
                        break;
                    }

                case "Shot Statistics":
                    {
                        var wndd = new ShotStatsReport();
                        wndd.showReport();
                        wndd.Show();
                        break;
                    }
            }
        }

        private void btnShowRightPanel_Click(object sender, RoutedEventArgs e)
        {
            showRightPanel = !showRightPanel;
            if (showRightPanel == true)
            {
                btnShowRightPanel.Content = ">>";
            }
            else
            {
                btnShowRightPanel.Content = "<<";
            }
            updatePage(true, true, false, true);
        }

        private void btnInputPitch_Click(object sender, RoutedEventArgs e)
        {
            if (curPageClass is SP_Kickouts)
            {
                if (pitchWnd2 == null)
                {
                    pitchWnd2 = new PitchWnd2();
                }
                pitchWnd2.awaitingInput = false;
                pitchWnd2.currentAnType = curPageClass.anType;
                pitchWnd2.match = curMatch;
                pitchWnd2.kickouts = (SP_Kickouts)curPageClass;
                pitchWnd2.pitchReadOnly = false;
                pitchWnd2.playerNameSaved = "";
                pitchWnd2.Show();
                pitchWnd2.Activate();
                pitchWnd2.prepareToDrawEvents();
            }
        }

        private void chkFullTable3_Click(object sender, RoutedEventArgs e)
        {
            updatePage(false, false, false, true);
        }

        public static int exportGridToPDF(Grid pnl, MigraDocCore.DocumentObjectModel.Tables.Table table, int x1, int y1, bool inStatsMode = false)
        {
            int column = -1;
            int lastRow = -1;
            System.Windows.HorizontalAlignment align = System.Windows.HorizontalAlignment.Left;
            for (column = 0; column <= pnl.ColumnDefinitions.Count - 1; column += 1)
            {
                table.AddColumn(pnl.ColumnDefinitions[column].ActualWidth);
            }

            foreach (var obj in pnl.Children)
            {
                if (obj is Label || obj is TextBox)
                {
                    string text = "";
                    if (obj is Label)
                    {
                        text = Utils.toString(((Label)obj).Content);
                        align = ((Label)obj).HorizontalContentAlignment;
                    }
                    else if (obj is TextBox)
                    {
                        text = ((TextBox)obj).Text;
                        align = ((TextBox)obj).HorizontalContentAlignment;
                    }
                    int actualCol = Grid.GetColumn(((System.Windows.UIElement)obj));
                    int actualRow = Grid.GetRow(((System.Windows.UIElement)obj));


                    for (; actualRow + y1 > lastRow; lastRow += 1)
                    {
                        table.AddRow();
                    }

                    table.Rows[actualRow + y1].Cells[actualCol + x1].AddParagraph(text).Format.Font.Size = 9;

                    switch (align)
                    {
                        case System.Windows.HorizontalAlignment.Center:
                            table.Rows[actualRow + y1].Cells[actualCol + x1].Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                            break;
                        case System.Windows.HorizontalAlignment.Left:
                            table.Rows[actualRow + y1].Cells[actualCol + x1].Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
                            break;
                        case System.Windows.HorizontalAlignment.Right:
                            table.Rows[actualRow + y1].Cells[actualCol + x1].Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                            break;
                        default:
                            table.Rows[actualRow + y1].Cells[actualCol + x1].Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
                            break;
                    }

                    int spanColumns = Grid.GetColumnSpan(((System.Windows.UIElement)obj));
                    if (spanColumns > 1)
                    {
                        table.Rows[actualRow + y1].Cells[actualCol + x1].MergeRight = spanColumns - 1;
                    }

                    try
                    {
                        Color col = ((SolidColorBrush)((Label)obj).Background).Color;
                        if (Brushes.GreenYellow.Color != col)
                        {
                            table.Rows[actualRow + y1].Cells[actualCol + x1].Shading.Color = new MigraDocCore.DocumentObjectModel.Color(col.R, col.G, col.B);
                        }
                    }
                    catch (Exception e1)
                    {
                    }
                }
            }
            return column + 1;
        }

        public static void finalizeAndSavePDF(MigraDocCore.DocumentObjectModel.Document document, string suggestedName)
        {
            MigraDocCore.Rendering.PdfDocumentRenderer renderer = new MigraDocCore.Rendering.PdfDocumentRenderer(true);
            renderer.Document = document;
            renderer.RenderDocument();
            var wnd = new Microsoft.Win32.SaveFileDialog();
            wnd.Title = "Save the report as";
            wnd.DefaultExt = "pdf";
            wnd.FileName = suggestedName + "." + wnd.DefaultExt;
            if ((bool)wnd.ShowDialog())
            {
                try
                {
                    renderer.PdfDocument.Save(wnd.FileName);
                }
                catch (Exception e1)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Couldn't save the file, please check that the same file is not open already", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                }
            }
        }
        private void btnScaleRightPanel_Click(object sender, RoutedEventArgs e)
        {
            this.scaleRightPanel = !this.scaleRightPanel;
            updatePage(true, true, false, true);
        }

        private void scaleFullScreen()
        {
            this.timerForFullScreenScale.Stop();
            double ratioX = (this.ActualWidth - 20) / this.grdRightPanelFullScreen.ActualWidth;
            double ratioY = (this.ActualHeight - 60) / this.grdRightPanelFullScreen.ActualHeight;
            double scale = Math.Min(ratioX, ratioY);
            this.grdRightPanelFullScreen.RenderTransform = new System.Windows.Media.ScaleTransform(scale, scale);
            this.brdRight2.Visibility = Visibility.Visible;
        }
        private void btnScaleRightPanel2_Click(object sender, RoutedEventArgs e)
        {
            this.scaleRightPanel = !this.scaleRightPanel;
            updatePage(true, true, false, true);
        }

        private void btn2TableMode_Click(object sender, RoutedEventArgs e)
        {
            Utils.makePopupMenu(new System.Action<object, string>((a0, a1) => { tableModeChange(Utils.toString(a0), a1); }), "@", curPageClass.getTableModeList());
        }

        private void cmb2TableMode2_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            cmbTableMode2.SelectedIndex = cmb2TableMode2.SelectedIndex;
        }

        private void chk2FullTable_Click(object sender, RoutedEventArgs e)
        {
            chkFullTable.IsChecked = chk2FullTable.IsChecked;
            updatePage(false, false, false, true);
        }

        private void chk2FullTable2_Click(object sender, RoutedEventArgs e)
        {
            chkFullTable2.IsChecked = chk2FullTable2.IsChecked;
            updatePage(false, false, false, true);
        }

        private void chk2FullTable3_Click(object sender, RoutedEventArgs e)
        {
            chkFullTable3.IsChecked = chk2FullTable3.IsChecked;
            updatePage(false, false, false, true);
        }

    }
}
