using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats {
    /// <summary>
    /// Interaction logic for VideoWnd.xaml
    /// </summary>
    public class VideoWnd : Window, IComponentConnector {

        public VideoPlayer videoPlayer;
        public Match currentMatch;
        /// <summary>
        /// 1 or 2
        /// </summary>
        public int currentVideoHalfN;
        /// <summary>
        /// 1..3
        /// </summary>
        public int currentVideoN;

        public string video1;
        public string video2;
        public int firstHalfStart;
        public int secondHalfStart;
        
        DispatcherTimer timerForStopWatch;
        DispatcherTimer timerForDelayedTimeChange;
        DrawingTools drawWnd;
        bool stopWatchOn;
        double stopWatchStart; // time at which stop watch was pressed for the first time
        int delayedTimeInSeconds; // time value that is set to VLC player after a delay (so that it doesn't jump too often)
        public bool dontUpdateTime; // disable reaction to control slider value change

        public VideoWnd() : base() {
            Closing += new System.ComponentModel.CancelEventHandler(this.VideoWnd_Closing);
            this.Loaded += new System.Windows.RoutedEventHandler(this.VideoWnd_Loaded);
            this.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.VideoWnd_MouseDown);
            this.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.VideoWnd_PreviewKeyDown);
            StateChanged += new System.EventHandler(this.VideoWnd_StateChanged);
            this.videoPlayer = new VideoPlayer();
            this.currentMatch = null;
            this.currentVideoHalfN = 1;
            this.currentVideoN = 1;
            this.video1 = "";
            this.video2 = "";
            this.firstHalfStart = 0;
            this.secondHalfStart = 0;
            this.timerForStopWatch = new System.Windows.Threading.DispatcherTimer();
            this.timerForDelayedTimeChange = new System.Windows.Threading.DispatcherTimer();
            this.stopWatchOn = false;
            this.delayedTimeInSeconds = -1;
            this.dontUpdateTime = false;
            this.InitializeComponent();
        }

        private void VideoWnd_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            this.videoPlayer.pause();
            this.saveVideoSettings();
            e.Cancel = true; // don't close the window
            this.Hide();
            Window1.wndMain.Activate();
        }

        /// <summary>
        /// Stop the timers before the player is shut down so that their handlers no longer run
        /// </summary>
        public void prepareForShutdown() {
            try {
                this.timerForDelayedTimeChange.Stop();
            } catch (Exception ProjectError) {
                ProjectData.SetProjectError(ProjectError);
                ProjectData.ClearProjectError();
            }
            try {
                this.timerForStopWatch.Stop();
            } catch (Exception ProjectError) {
                ProjectData.SetProjectError(ProjectError);
                ProjectData.ClearProjectError();
            }
        }

        public void saveVideoSettings() {
            DataStorage.saveSetting("videoVolume", StringType.FromInteger((int)Math.Round(Conversion.Int(this.sldVolume.Value))));
            DataStorage.saveSettingBoolean("videoVolumeSound", this.chkMute.IsChecked == false);
        }

        public void setVideoSpeedButtons() {
            /// reset the playback speed buttons based on page type
            int anType;
            string anTypeStr = "";
            anType = 0;
            try {
                anType = Window1.curPageClass.anType;
            } catch (Exception ProjectError) {
                ProjectData.SetProjectError(ProjectError);
                ProjectData.ClearProjectError();
            }
            switch (anType) {
                case 0:
                    anTypeStr = "BrAn";
                    break;

                case 1:
                    anTypeStr = "KO";
                    break;

                case 2:
                    anTypeStr = "Pos";
                    break;

                case 3:
                    anTypeStr = "LongKO";
                    break;

                case 4:
                    anTypeStr = "ScConc";
                    break;

                case 5:
                    anTypeStr = "BrInt";
                    break;

                case 6:
                    anTypeStr = "ZD";
                    break;

                case 7:
                    anTypeStr = "PtS";
                    break;

                case 8:
                    anTypeStr = "DB";
                    break;

                case 9:
                    anTypeStr = "C";
                    break;

                case 10:
                    anTypeStr = "C2";
                    break;

                case 11:
                    anTypeStr = "Sub";
                    break;
            }
            if (DataStorage.getSettingBoolean("videoSpeedPage" + anTypeStr, false)) {
                this.btnSpd1.Content = DataStorage.getSetting("videoSpeed1" + anTypeStr, "1") + "x";
                this.btnSpd2.Content = DataStorage.getSetting("videoSpeed2" + anTypeStr, "2") + "x";
                this.btnSpd3.Content = DataStorage.getSetting("videoSpeed3" + anTypeStr, "1.5") + "x";
            }
            else {
                this.btnSpd1.Content = DataStorage.getSetting("videoSpeed1", "1") + "x";
                this.btnSpd2.Content = DataStorage.getSetting("videoSpeed2", "2") + "x";
                this.btnSpd3.Content = DataStorage.getSetting("videoSpeed3", "1.5") + "x";
            }
        }

        private void VideoWnd_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            this.videoPlayer.createInWindow(this.videoHost);
            if (StringType.StrCmp(DataStorage.getSetting("video speed", null), "", false) != 0) {
                this.videoPlayer.playSpeed = 1.0;
            }
            else {
                // reset to default play speed
                this.videoPlayer.playSpeed = 1.0;
            }
            this.setVideoSpeedButtons();
            this.timerForStopWatch.Interval = new TimeSpan(0, 0, 0, 0, 100);
            this.timerForStopWatch.Tick += new EventHandler(this.stopWatchTimerHandler);
            this.timerForStopWatch.Start();
            this.timerForDelayedTimeChange.Interval = new TimeSpan(0, 0, 0, 0, 500);
            this.timerForDelayedTimeChange.Tick += new System.EventHandler(this.delayedTimeChangeTimerHandler);
            this.sldVolume.Maximum = 100;
            this.sldVolume.Value = Conversion.Val(DataStorage.getSetting("videoVolume", "100"));
            if (DataStorage.getSettingBoolean("videoVolumeSound", false)) {
                this.chkMute.IsChecked = false;
            }
            else {
                this.chkMute.IsChecked = true;
            }
            if (Window1.pitchWnd2 != null) {
                Window1.pitchWnd2.Owner = this;
            }
        }

        public void setEventLabel(string strLabel) {
            this.lblLastEvent.Content = strLabel;
        }

        private void VideoWnd_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left) {
                this.DragMove();
            }
        }

        private void VideoWnd_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            Window1.registerPosPercentageKey(e.Key);
            this.Focus();
        }

        private void VideoWnd_StateChanged(object sender, System.EventArgs e) {
            // show the lefthand panel only when maximized
            if (this.WindowState == System.Windows.WindowState.Normal) {
                this.pnlVideoLeftPanel.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (this.WindowState == System.Windows.WindowState.Maximized) {
                this.pnlVideoLeftPanel.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void btnVideoPart_Click(object sender, RoutedEventArgs e) {
            this.switchToVideoPart(3 - this.currentVideoHalfN);
        }

        /// <summary>
        /// Start the video from the 1st or second half
        /// Note: assuming here that video is paused
        /// </summary>
        /// <param name="n">half number (1 or 2)</param>
        public void switchToVideoPart(int n) {
            this.currentVideoHalfN = n;
            if (StringType.StrCmp(this.video2, "", false)==0) {
                this.btnVideoPart.IsEnabled = false;
                this.btnHalf1.IsEnabled = true;
                this.btnHalf2.IsEnabled = true;
            }
            else {
                this.btnVideoPart.IsEnabled = true;
                if (this.currentVideoHalfN == 1) {
                    this.btnHalf1.IsEnabled = true;
                    this.btnHalf2.IsEnabled = false;
                }
                else {
                    this.btnHalf1.IsEnabled = false;
                    this.btnHalf2.IsEnabled = true;
                }
            }
            this.currentTimestamp = new MatchEventTimestamp(0, this.currentVideoHalfN);
        }

        private void btnStartTimer_Click(object sender, System.Windows.RoutedEventArgs e) {
            Window1.wndMain.btnStartTimer_Click(sender, e);
        }

        public string getCurrentTimeInHHMMSS() {
            int videoTime = this.videoPlayer.currentTimeInSeconds;
            string timeStr = "";
            if (videoTime >= 3600) {
                timeStr = timeStr + Conversions.ToString(Conversion.Int(videoTime / 3600.0)) + ":";
            }
            timeStr = timeStr + Strings.Format(Conversion.Int(videoTime % 3600 / 60.0), "00") + ":" + Strings.Format(videoTime % 60, "00");
            return timeStr;
        }

        /// <summary>
        /// Convert between video time (absolute time) and actual match timestamp (time minus start of 1st/2nd half)
        /// </summary>
        public MatchEventTimestamp currentTimestamp {
            get {
                if ((this.currentVideoHalfN == 2) | (StringType.StrCmp(this.video2, "", false)==0 && this.videoPlayer.currentTimeInSeconds > this.secondHalfStart)) {
                    // if we're in the video that was played 2nd momentarily or video2 is empty and we're beyond the end of 1st half
                    return new MatchEventTimestamp(this.videoPlayer.currentTimeInSeconds - this.secondHalfStart, 2);
                }
                else {
                    return new MatchEventTimestamp(this.videoPlayer.currentTimeInSeconds - this.firstHalfStart, 1);
                }
            }
            set {
                string videoFile;
                int newTime;
                if ((value.matchHalf == 2) & !(StringType.StrCmp(this.video2, "", false)==0)) {
                    videoFile = this.video2;
                    this.currentVideoHalfN = 2;
                }
                else {
                    videoFile = this.video1;
                    this.currentVideoHalfN = 1;
                }
                if (value.matchHalf == 1)
                    newTime = value.timeInSeconds + this.firstHalfStart;
                else
                    newTime = value.timeInSeconds + this.secondHalfStart;
                // change the video or just set the time
                if (StringType.StrCmp(videoFile, this.videoPlayer.videoFile, false)!=0) {
                    this.videoPlayer.startAt(videoFile, newTime);
                    this.setHalfBorders();
                    this.setVolume();
                }
                else {
                    this.videoPlayer.currentTimeInSeconds = newTime;
                }
            }
        }

        private void btnHalf1_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.firstHalfStart = this.videoPlayer.currentTimeInSeconds;
            switch (this.currentVideoN) {
                case 1:
                    this.currentMatch.firstHalfStart = this.firstHalfStart;
                    break;
                case 2:
                    this.currentMatch.firstHalfStartB = this.firstHalfStart;
                    break;
                case 3:
                    this.currentMatch.firstHalfStartC = this.firstHalfStart;
                    break;
            }
            DataStorage.saveMatch(this.currentMatch);
            this.setHalfBorders();
            Interaction.MsgBox("Timer for first half start set at " + this.getCurrentTimeInHHMMSS(), MsgBoxStyle.OkOnly, null);
        }

        private void btnHalf2_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.secondHalfStart = this.videoPlayer.currentTimeInSeconds;
            switch (this.currentVideoN) {
                case 1:
                    this.currentMatch.secondHalfStart = this.secondHalfStart;
                    break;
                case 2:
                    this.currentMatch.secondHalfStartB = this.secondHalfStart;
                    break;
                case 3:
                    this.currentMatch.secondHalfStartC = this.secondHalfStart;
                    break;
            }
            DataStorage.saveMatch(this.currentMatch);
            this.setHalfBorders();
            Interaction.MsgBox("Timer for second half start set at " + this.getCurrentTimeInHHMMSS(), MsgBoxStyle.OkOnly, null);
        }

        private void btnScrollBack_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.videoPlayer.frameBack();
        }

        private void btnScrollFwd_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.videoPlayer.frameForward();
        }

        private void btnSpd1_Click(object sender, System.Windows.RoutedEventArgs e) {
            string newSpeedStr = Conversions.ToString(this.btnSpd1.Content);
            newSpeedStr = newSpeedStr.Remove(newSpeedStr.Length - 1);
            DataStorage.saveSetting("video speed", newSpeedStr);
            this.videoPlayer.playSpeed = Conversions.ToDouble(newSpeedStr);
        }

        private void btnSpd2_Click(object sender, System.Windows.RoutedEventArgs e) {
            string newSpeedStr = Conversions.ToString(this.btnSpd2.Content);
            newSpeedStr = newSpeedStr.Remove(newSpeedStr.Length - 1);
            DataStorage.saveSetting("video speed", newSpeedStr);
            this.videoPlayer.playSpeed = Conversions.ToDouble(newSpeedStr);
        }

        private void btnSpdOrig_Click(object sender, System.Windows.RoutedEventArgs e) {
            DataStorage.saveSetting("video speed", "1");
            this.videoPlayer.playSpeed = 1.0;
        }

        private void btnSpd3_Click(object sender, System.Windows.RoutedEventArgs e) {
            string newSpeedStr = Conversions.ToString(this.btnSpd3.Content);
            newSpeedStr = newSpeedStr.Remove(newSpeedStr.Length - 1);
            DataStorage.saveSetting("video speed", newSpeedStr);
            this.videoPlayer.playSpeed = Conversions.ToDouble(newSpeedStr);
        }

        private void btnScreenshot_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.videoPlayer.pause();
            if (this.drawWnd == null) {
                this.drawWnd = new DrawingTools();
            }
            this.drawWnd.bmp = this.videoPlayer.getBitmap();
            this.drawWnd.newScreenshot();
            this.drawWnd.Show();
        }

        private void lblLastEvent_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Window1.wndMain.lblLastEvent_MouseRightButtonUp(sender, e);
        }

        private void toggleStopWatch() {
            this.stopWatchOn = !this.stopWatchOn;
            if (this.stopWatchOn) {
                this.stopWatchStart = this.videoPlayer.currentTimeAsDouble;
            }
        }

        private void delayedTimeChangeTimerHandler(object sender, EventArgs e) {
            this.delayedTimeChangeTimerHandler();
        }

        /// <summary>
        /// Apply a pending time change to the player, so that it isn't repositioned too often
        /// </summary>
        private void delayedTimeChangeTimerHandler() {
            if (this.delayedTimeInSeconds >= 0) {
                this.videoPlayer.currentTimeInSeconds = this.delayedTimeInSeconds;
                this.delayedTimeInSeconds = -1;
                this.timerForDelayedTimeChange.Stop();
            }
        }

        /// <summary>
        /// return video time converted to match time so we can record that into items
        /// </summary>
        public string getMatchTime() {
            int videoTime;
            string matchTime;
            matchTime = "";
            videoTime = this.currentTimestamp.timeInSeconds;
            if (videoTime < 0) {
                videoTime = 0;
            }
            if (this.currentTimestamp.matchHalf == 1) {
                matchTime = Conversions.ToString(Conversion.Int(videoTime / 60.0)) + ":" + Strings.Format(videoTime % 60, "00");
            }
            else {
                matchTime = Conversions.ToString(Conversion.Int(videoTime / 60.0) + this.currentMatch.duration / 2.0) + ":" + Strings.Format(videoTime % 60, "00");
            }
            return matchTime;
        }

        private void stopWatchTimerHandler(object sender, EventArgs e) {
            this.stopWatchTimerHandler();
        }

        /// <summary>
        /// This operation happens several times a second
        /// </summary>
        private void stopWatchTimerHandler() {
            string str;
            string scoreStr;
            double elapsed;
            if (this.currentMatch == null) {
                return;
            }
            str = "";
            scoreStr = "";
            if (DataStorage.getSettingBoolean("showScoresInVideo", false))
            {
                this.lblTime1.Content = this.getMatchTime();
                scoreStr = string.Concat(new string[] {
                    FootballStats.Utils.shortenTeamName(this.currentMatch.team1),
                    " ",
                    SP_Goals.getScoreForTime(this.currentMatch, 0, this.currentTimestamp.getTimeForSorting()),
                    " ",
                    SP_Goals.getScoreForTime(this.currentMatch, 1, this.currentTimestamp.getTimeForSorting()),
                    " ",
                    FootballStats.Utils.shortenTeamName(this.currentMatch.team2)
                });
                str = scoreStr + "     ";
            }
            if (this.stopWatchOn)
            {
                elapsed = this.videoPlayer.currentTimeAsDouble - this.stopWatchStart;
                str = str + string.Format("{0:D02}:{1:D02}:{2:D02}.{3}",
                    (int)Math.Round(Conversion.Int(elapsed / 3600.0)),
                    (int)Math.Round(Conversion.Int(elapsed / 60.0) % 60.0),
                    (int)Math.Round(Conversion.Int(elapsed % 60.0)),
                    (int)Math.Round(Conversion.Int(elapsed * 10.0 % 10.0)));
            }
            this.lblScore.Content = str;
            this.setHalfBorders();
        }

        private void btnStopwatch_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.toggleStopWatch();
        }

        private void btnStopwatchOn_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (this.stopWatchOn) this.toggleStopWatch();
            this.toggleStopWatch();
        }

        private void sldVideo_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e) {

            if (!this.dontUpdateTime) {
                this.videoPlayer.currentTimeInSeconds = (int)Math.Round(this.sldVideo.Value);
            }
        }

        private void btnPlayPause_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.videoPlayer.togglePause();
        }

        private void sldVolume_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e) {
            this.setVolume();
        }

        private void btnEndOfHalf_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (this.currentTimestamp.timeInSeconds == 0) {
                return;
            }
            if (this.currentTimestamp.matchHalf == 1) // this is the end of 1st half
            {
                this.currentMatch.realDuration -= this.currentMatch.firstHalfDuration;
                this.currentMatch.firstHalfDuration = (int)Math.Round(Math.Max(0, Conversion.Int((this.videoPlayer.currentTimeInSeconds - this.firstHalfStart + 29) / 60.0)));
                this.currentMatch.realDuration = Math.Max(0, this.currentMatch.firstHalfDuration + this.currentMatch.realDuration);
            }
            else {
                this.currentMatch.realDuration = (int)(Math.Round(Math.Max(0, Conversion.Int((this.videoPlayer.currentTimeInSeconds - this.secondHalfStart + 29) / 60.0) + this.currentMatch.firstHalfDuration)));
            }
            DataStorage.saveMatch(this.currentMatch);
            this.setHalfBorders();
            Interaction.MsgBox("Timer for end of half set at " + this.getCurrentTimeInHHMMSS(), MsgBoxStyle.OkOnly, null);
        }

        private void setHalfBorders() {
            // show borders displaying both halves
            if (this.sldVideo.Maximum == 0)
                return;
            bool bHalf1, bHalf2;
            bHalf1 = false;
            bHalf2 = false;
            int border, realWidth;
            border = 5;
            realWidth = (int)Math.Round(this.sldVideo.ActualWidth - 2 * border);
            if (realWidth < 0) {
                realWidth = 0;
            }
            if (this.currentVideoHalfN == 1) {
                this.brdHalf1.Margin = new Thickness(realWidth * this.firstHalfStart / this.sldVideo.Maximum + border + this.sldVideo.Margin.Left, 0, 0, 0);
                this.brdHalf1.Width = realWidth * this.currentMatch.firstHalfDuration * 60 / this.sldVideo.Maximum;
                this.brdHalf1.Visibility = System.Windows.Visibility.Visible;
                bHalf1 = true;
            }
            if (this.currentVideoHalfN == 2 | StringType.StrCmp(this.video2, "", false)==0) {
                this.brdHalf2.Margin = new Thickness(realWidth * this.secondHalfStart / this.sldVideo.Maximum + border + this.sldVideo.Margin.Left, 0, 0, 0);
                if (this.currentMatch.realDuration > this.currentMatch.firstHalfDuration) {
                    this.brdHalf2.Width = realWidth * (this.currentMatch.realDuration - this.currentMatch.firstHalfDuration) * 60 / this.sldVideo.Maximum;
                }
                else {
                    this.brdHalf2.Width = 0;
                }
                this.brdHalf2.Visibility = System.Windows.Visibility.Visible;
                bHalf2 = true;
            }
            if (!bHalf1)
                this.brdHalf1.Visibility = System.Windows.Visibility.Collapsed;
            if (!bHalf2)
                this.brdHalf2.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Close the opened video and open the new one, and refresh half borders
        /// </summary>
        /// <param name="strVideoFile"></param>
        public void setVideoFile(string strVideoFile) {
            this.videoPlayer.videoFile = strVideoFile;
            this.setHalfBorders();
            this.setVolume();
        }

        private void chkSound_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.setVolume();
        }

        private void setVolume() {
            if (this.chkMute.IsChecked == true) {
                this.videoPlayer.volume = 0;
            }
            else {
                this.videoPlayer.volume = (int)Math.Round(this.sldVolume.Value);
            }
        }

        public void switchVideoN(int n) {
            MatchEventTimestamp savedTimestamp = this.currentTimestamp;
            this.currentVideoN = n;
            switch (n) {
                case 1:
                    this.video1 = this.currentMatch.video1;
                    this.video2 = this.currentMatch.video2;
                    this.firstHalfStart = this.currentMatch.firstHalfStart;
                    this.secondHalfStart = this.currentMatch.secondHalfStart;
                    this.btnVideo1.Background = System.Windows.Media.Brushes.Green;
                    this.btnVideo2.Background = System.Windows.Media.Brushes.Gray;
                    this.btnVideo3.Background = System.Windows.Media.Brushes.Gray;
                    break;
                case 2:
                    this.video1 = this.currentMatch.video1b;
                    this.video2 = this.currentMatch.video2b;
                    this.firstHalfStart = this.currentMatch.firstHalfStartB;
                    this.secondHalfStart = this.currentMatch.secondHalfStartB;
                    this.btnVideo1.Background = System.Windows.Media.Brushes.Gray;
                    this.btnVideo2.Background = System.Windows.Media.Brushes.Green;
                    this.btnVideo3.Background = System.Windows.Media.Brushes.Gray;
                    break;
                case 3:
                    this.video1 = this.currentMatch.video1c;
                    this.video2 = this.currentMatch.video2c;
                    this.firstHalfStart = this.currentMatch.firstHalfStartC;
                    this.secondHalfStart = this.currentMatch.secondHalfStartC;
                    this.btnVideo1.Background = System.Windows.Media.Brushes.Gray;
                    this.btnVideo2.Background = System.Windows.Media.Brushes.Gray;
                    this.btnVideo3.Background = System.Windows.Media.Brushes.Green;
                    break;
                default:
                    throw new Exception("Wrong video #");
            }
            if (StringType.StrCmp(this.video2, "", false)==0 & this.secondHalfStart==0) this.secondHalfStart=100000;
            this.currentTimestamp = savedTimestamp;
        }

        private void btnVideo1_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.switchVideoN(1);
        }

        private void btnVideo2_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.switchVideoN(2);
        }

        private void btnVideo3_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.switchVideoN(3);
        }


        internal virtual DockPanel pnlVideoLeftPanel {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual CheckBox chkMultiPage {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual Grid grdVideoLeftPanel {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        private Button _btnStartTimer;
        internal virtual Button btnStartTimer {
            get {
                return this._btnStartTimer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnStartTimer != null) {
                    this._btnStartTimer.Click -= this.btnStartTimer_Click;
                }
                this._btnStartTimer = value;
                if (this._btnStartTimer != null) {
                    this._btnStartTimer.Click += this.btnStartTimer_Click;
                }
            }
        }

        private Button _btnStopwatchOn;
        internal virtual Button btnStopwatchOn {
            get {
                return this._btnStopwatchOn;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnStopwatchOn != null) {
                    this._btnStopwatchOn.Click -= this.btnStopwatchOn_Click;
                }
                this._btnStopwatchOn = value;
                if (this._btnStopwatchOn != null) {
                    this._btnStopwatchOn.Click += this.btnStopwatchOn_Click;
                }
            }
        }

        private Button _btnScreenshot;
        internal virtual Button btnScreenshot {
            get {
                return this._btnScreenshot;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnScreenshot != null) {
                    this._btnScreenshot.Click -= this.btnScreenshot_Click;
                }
                this._btnScreenshot = value;
                if (this._btnScreenshot != null) {
                    this._btnScreenshot.Click += this.btnScreenshot_Click;
                }
            }
        }

        private Button _btnStopwatch;
        internal virtual Button btnStopwatch {
            get {
                return this._btnStopwatch;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnStopwatch != null) {
                    this._btnStopwatch.Click -= this.btnStopwatch_Click;
                }
                this._btnStopwatch = value;
                if (this._btnStopwatch != null) {
                    this._btnStopwatch.Click += this.btnStopwatch_Click;
                }
            }
        }

        private Button _btnVideo1;
        internal virtual Button btnVideo1 {
            get {
                return this._btnVideo1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnVideo1 != null) {
                    this._btnVideo1.Click -= this.btnVideo1_Click;
                }
                this._btnVideo1 = value;
                if (this._btnVideo1 != null) {
                    this._btnVideo1.Click += this.btnVideo1_Click;
                }
            }
        }

        private Button _btnVideo2;
        internal virtual Button btnVideo2 {
            get {
                return this._btnVideo2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnVideo2 != null) {
                    this._btnVideo2.Click -= this.btnVideo2_Click;
                }
                this._btnVideo2 = value;
                if (this._btnVideo2 != null) {
                    this._btnVideo2.Click += this.btnVideo2_Click;
                }
            }
        }

        private Button _btnVideo3;
        internal virtual Button btnVideo3 {
            get {
                return this._btnVideo3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnVideo3 != null) {
                    this._btnVideo3.Click -= this.btnVideo3_Click;
                }
                this._btnVideo3 = value;
                if (this._btnVideo3 != null) {
                    this._btnVideo3.Click += this.btnVideo3_Click;
                }
            }
        }

        private Button _btnSpd2;
        internal virtual Button btnSpd2 {
            get {
                return this._btnSpd2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnSpd2 != null) {
                    this._btnSpd2.Click -= this.btnSpd2_Click;
                }
                this._btnSpd2 = value;
                if (this._btnSpd2 != null) {
                    this._btnSpd2.Click += this.btnSpd2_Click;
                }
            }
        }

        private Button _btnSpdOrig;
        internal virtual Button btnSpdOrig {
            get {
                return this._btnSpdOrig;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnSpdOrig != null) {
                    this._btnSpdOrig.Click -= this.btnSpdOrig_Click;
                }
                this._btnSpdOrig = value;
                if (this._btnSpdOrig != null) {
                    this._btnSpdOrig.Click += this.btnSpdOrig_Click;
                }
            }
        }

        private Button _btnSpd1;
        internal virtual Button btnSpd1 {
            get {
                return this._btnSpd1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnSpd1 != null) {
                    this._btnSpd1.Click -= this.btnSpd1_Click;
                }
                this._btnSpd1 = value;
                if (this._btnSpd1 != null) {
                    this._btnSpd1.Click += this.btnSpd1_Click;
                }
            }
        }

        private Button _btnSpd3;
        internal virtual Button btnSpd3 {
            get {
                return this._btnSpd3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnSpd3 != null) {
                    this._btnSpd3.Click -= this.btnSpd3_Click;
                }
                this._btnSpd3 = value;
                if (this._btnSpd3 != null) {
                    this._btnSpd3.Click += this.btnSpd3_Click;
                }
            }
        }

        private Button _btnScrollBack;
        internal virtual Button btnScrollBack {
            get {
                return this._btnScrollBack;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnScrollBack != null) {
                    this._btnScrollBack.Click -= this.btnScrollBack_Click;
                }
                this._btnScrollBack = value;
                if (this._btnScrollBack != null) {
                    this._btnScrollBack.Click += this.btnScrollBack_Click;
                }
            }
        }

        private Button _btnScrollFwd;
        internal virtual Button btnScrollFwd {
            get {
                return this._btnScrollFwd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnScrollFwd != null) {
                    this._btnScrollFwd.Click -= this.btnScrollFwd_Click;
                }
                this._btnScrollFwd = value;
                if (this._btnScrollFwd != null) {
                    this._btnScrollFwd.Click += this.btnScrollFwd_Click;
                }
            }
        }

        private Button _btnVideoPart;
        internal virtual Button btnVideoPart {
            get {
                return this._btnVideoPart;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnVideoPart != null) {
                    this._btnVideoPart.Click -= this.btnVideoPart_Click;
                }
                this._btnVideoPart = value;
                if (this._btnVideoPart != null) {
                    this._btnVideoPart.Click += this.btnVideoPart_Click;
                }
            }
        }

        private Button _btnEndOfHalf;
        internal virtual Button btnEndOfHalf {
            get {
                return this._btnEndOfHalf;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnEndOfHalf != null) {
                    this._btnEndOfHalf.Click -= this.btnEndOfHalf_Click;
                }
                this._btnEndOfHalf = value;
                if (this._btnEndOfHalf != null) {
                    this._btnEndOfHalf.Click += this.btnEndOfHalf_Click;
                }
            }
        }

        private Button _btnHalf1;
        internal virtual Button btnHalf1 {
            get {
                return this._btnHalf1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnHalf1 != null) {
                    this._btnHalf1.Click -= this.btnHalf1_Click;
                }
                this._btnHalf1 = value;
                if (this._btnHalf1 != null) {
                    this._btnHalf1.Click += this.btnHalf1_Click;
                }
            }
        }

        private Button _btnHalf2;
        internal virtual Button btnHalf2 {
            get {
                return this._btnHalf2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnHalf2 != null) {
                    this._btnHalf2.Click -= this.btnHalf2_Click;
                }
                this._btnHalf2 = value;
                if (this._btnHalf2 != null) {
                    this._btnHalf2.Click += this.btnHalf2_Click;
                }
            }
        }

        private Label _lblLastEvent;
        internal virtual Label lblLastEvent {
            get {
                return this._lblLastEvent;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._lblLastEvent != null) {
                    this._lblLastEvent.MouseRightButtonUp -= this.lblLastEvent_MouseRightButtonUp;
                }
                this._lblLastEvent = value;
                if (this._lblLastEvent != null) {
                    this._lblLastEvent.MouseRightButtonUp += this.lblLastEvent_MouseRightButtonUp;
                }
            }
        }

        internal virtual Label lblTime1 {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual Label lblScore {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        private Button _btnPlayPause;
        internal virtual Button btnPlayPause {
            get {
                return this._btnPlayPause;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._btnPlayPause != null) {
                    this._btnPlayPause.Click -= this.btnPlayPause_Click;
                }
                this._btnPlayPause = value;
                if (this._btnPlayPause != null) {
                    this._btnPlayPause.Click += this.btnPlayPause_Click;
                }
            }
        }

        internal virtual Label lblTime {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        private ToggleButton _chkMute;
        internal virtual ToggleButton chkMute {
            get {
                return this._chkMute;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._chkMute != null) {
                    this._chkMute.Click -= this.chkSound_Click;
                }
                this._chkMute = value;
                if (this._chkMute != null) {
                    this._chkMute.Click += this.chkSound_Click;
                }
            }
        }

        private Slider _sldVolume;
        internal virtual Slider sldVolume {
            get {
                return this._sldVolume;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._sldVolume != null) {
                    this._sldVolume.ValueChanged -= this.sldVolume_ValueChanged;
                }
                this._sldVolume = value;
                if (this._sldVolume != null) {
                    this._sldVolume.ValueChanged += this.sldVolume_ValueChanged;
                }
            }
        }

        internal virtual Border brdHalf1 {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual Border brdHalf2 {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        private Slider _sldVideo;
        internal virtual Slider sldVideo {
            get {
                return this._sldVideo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (this._sldVideo != null) {
                    this._sldVideo.ValueChanged -= this.sldVideo_ValueChanged;
                }
                this._sldVideo = value;
                if (this._sldVideo != null) {
                    this._sldVideo.ValueChanged += this.sldVideo_ValueChanged;
                }
            }
        }

        internal virtual ContentControl videoHost {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual Grid grdLoading {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }


        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (this._contentLoaded) {                return;
}
            this._contentLoaded = true;
            Uri resourceLocator = new Uri("/FootballStats;component/VideoWnd.xaml", System.UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        /// <summary>
        /// Connect
        /// </summary>
        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void Connect(int connectionId, object target) {
            if ((connectionId == 1)) {
                this.pnlVideoLeftPanel = ((System.Windows.Controls.DockPanel)(target));
                return;
            }
            if ((connectionId == 2)) {
                this.chkMultiPage = ((System.Windows.Controls.CheckBox)(target));
                return;
            }
            if ((connectionId == 3)) {
                this.grdVideoLeftPanel = ((System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 4)) {
                this.btnStartTimer = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 5)) {
                this.btnStopwatchOn = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 6)) {
                this.btnScreenshot = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 7)) {
                this.btnStopwatch = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 8)) {
                this.btnVideo1 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 9)) {
                this.btnVideo2 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 10)) {
                this.btnVideo3 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 11)) {
                this.btnSpd2 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 12)) {
                this.btnSpdOrig = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 13)) {
                this.btnSpd1 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 14)) {
                this.btnSpd3 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 15)) {
                this.btnScrollBack = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 16)) {
                this.btnScrollFwd = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 17)) {
                this.btnVideoPart = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 18)) {
                this.btnEndOfHalf = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 19)) {
                this.btnHalf1 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 20)) {
                this.btnHalf2 = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 21)) {
                this.lblLastEvent = ((System.Windows.Controls.Label)(target));
                return;
            }
            if ((connectionId == 22)) {
                this.lblTime1 = ((System.Windows.Controls.Label)(target));
                return;
            }
            if ((connectionId == 23)) {
                this.lblScore = ((System.Windows.Controls.Label)(target));
                return;
            }
            if ((connectionId == 24)) {
                this.btnPlayPause = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 25)) {
                this.lblTime = ((System.Windows.Controls.Label)(target));
                return;
            }
            if ((connectionId == 26)) {
                this.chkMute = ((System.Windows.Controls.Primitives.ToggleButton)(target));
                return;
            }
            if ((connectionId == 27)) {
                this.sldVolume = ((System.Windows.Controls.Slider)(target));
                return;
            }
            if ((connectionId == 28)) {
                this.brdHalf1 = ((System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 29)) {
                this.brdHalf2 = ((System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 30)) {
                this.sldVideo = ((System.Windows.Controls.Slider)(target));
                return;
            }
            if ((connectionId == 31)) {
                this.videoHost = ((System.Windows.Controls.ContentControl)(target));
                return;
            }
            if ((connectionId == 32)) {
                this.grdLoading = ((System.Windows.Controls.Grid)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }

}
