namespace FootballStats
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    [DesignerGenerated]
    public class OptionsWnd : Window, IComponentConnector
    {
        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;
        [AccessedThroughProperty("btnDataFolder")]
        private Button _btnDataFolder;
        [AccessedThroughProperty("btnNew")]
        private Button _btnNew;
        [AccessedThroughProperty("btnNewKey")]
        private Button _btnNewKey;
        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;
        [AccessedThroughProperty("btnShareMatch")]
        private Button _btnShareMatch;
        [AccessedThroughProperty("chk2PointsSystem")]
        private CheckBox _chk2PointsSystem;
        [AccessedThroughProperty("chk2Seconds")]
        private CheckBox _chk2Seconds;
        [AccessedThroughProperty("chkFadeVideo")]
        private CheckBox _chkFadeVideo;
        [AccessedThroughProperty("chkFullPlayerNames")]
        private CheckBox _chkFullPlayerNames;
        [AccessedThroughProperty("chkHurlingSimple")]
        private CheckBox _chkHurlingSimple;
        [AccessedThroughProperty("chkKickoutsDB")]
        private CheckBox _chkKickoutsDB;
        [AccessedThroughProperty("chkKickoutsKQ")]
        private CheckBox _chkKickoutsKQ;
        [AccessedThroughProperty("chkKickoutWarning")]
        private CheckBox _chkKickoutWarning;
        [AccessedThroughProperty("chkOffScores")]
        private CheckBox _chkOffScores;
        [AccessedThroughProperty("chkRecordOnPitch")]
        private CheckBox _chkRecordOnPitch;
        [AccessedThroughProperty("chkRemoveZeroes")]
        private CheckBox _chkRemoveZeroes;
        [AccessedThroughProperty("chkShowScoresInVideo")]
        private CheckBox _chkShowScoresInVideo;
        [AccessedThroughProperty("chkSharedEditing")]
        private CheckBox _chkSharedEditing;
        [AccessedThroughProperty("chkSoundOnEvent")]
        private CheckBox _chkSoundOnEvent;
        [AccessedThroughProperty("chkSpeedBrAn")]
        private CheckBox _chkSpeedBrAn;
        [AccessedThroughProperty("chkSpeedBrInt")]
        private CheckBox _chkSpeedBrInt;
        [AccessedThroughProperty("chkSpeedC")]
        private CheckBox _chkSpeedC;
        [AccessedThroughProperty("chkSpeedC2")]
        private CheckBox _chkSpeedC2;
        [AccessedThroughProperty("chkSpeedDB")]
        private CheckBox _chkSpeedDB;
        [AccessedThroughProperty("chkSpeedKO")]
        private CheckBox _chkSpeedKO;
        [AccessedThroughProperty("chkSpeedLongKO")]
        private CheckBox _chkSpeedLongKO;
        [AccessedThroughProperty("chkSpeedPos")]
        private CheckBox _chkSpeedPos;
        [AccessedThroughProperty("chkSpeedPtS")]
        private CheckBox _chkSpeedPtS;
        [AccessedThroughProperty("chkSpeedScConc")]
        private CheckBox _chkSpeedScConc;
        [AccessedThroughProperty("chkSpeedSub")]
        private CheckBox _chkSpeedSub;
        [AccessedThroughProperty("chkSpeedZD")]
        private CheckBox _chkSpeedZD;
        [AccessedThroughProperty("chkTacklesInBI")]
        private CheckBox _chkTacklesInBI;
        [AccessedThroughProperty("chkWriteEvent")]
        private CheckBox _chkWriteEvent;
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [AccessedThroughProperty("Label11")]
        private Label _Label11;
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [AccessedThroughProperty("Label13")]
        private Label _Label13;
        [AccessedThroughProperty("Label14")]
        private Label _Label14;
        [AccessedThroughProperty("Label15")]
        private Label _Label15;
        [AccessedThroughProperty("Label16")]
        private Label _Label16;
        [AccessedThroughProperty("Label17")]
        private Label _Label17;
        [AccessedThroughProperty("Label19")]
        private Label _Label19;
        [AccessedThroughProperty("Label20")]
        private Label _Label20;
        [AccessedThroughProperty("Label23")]
        private Label _Label23;
        [AccessedThroughProperty("Label24")]
        private Label _Label24;
        [AccessedThroughProperty("Label25")]
        private Label _Label25;
        [AccessedThroughProperty("Label26")]
        private Label _Label26;
        [AccessedThroughProperty("Label27")]
        private Label _Label27;
        [AccessedThroughProperty("Label28")]
        private Label _Label28;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label30")]
        private Label _Label30;
        [AccessedThroughProperty("Label31")]
        private Label _Label31;
        [AccessedThroughProperty("Label32")]
        private Label _Label32;
        [AccessedThroughProperty("Label33")]
        private Label _Label33;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("lblBuild")]
        private Label _lblBuild;
        [AccessedThroughProperty("lblRegister")]
        private Label _lblRegister;
        [AccessedThroughProperty("optPauseNo")]
        private RadioButton _optPauseNo;
        [AccessedThroughProperty("optPauseYes")]
        private RadioButton _optPauseYes;
        [AccessedThroughProperty("optPauseYes2")]
        private RadioButton _optPauseYes2;
        [AccessedThroughProperty("tabOptionsMain")]
        private TabControl _tabOptionsMain;
        [AccessedThroughProperty("txtExpV_45")]
        private TextBox _txtExpV_45;
        [AccessedThroughProperty("txtExpV_F_C")]
        private TextBox _txtExpV_F_C;
        [AccessedThroughProperty("txtExpV_F_F")]
        private TextBox _txtExpV_F_F;
        [AccessedThroughProperty("txtExpV_F_L")]
        private TextBox _txtExpV_F_L;
        [AccessedThroughProperty("txtExpV_F_M")]
        private TextBox _txtExpV_F_M;
        [AccessedThroughProperty("txtExpV_F_W")]
        private TextBox _txtExpV_F_W;
        [AccessedThroughProperty("txtExpV_GS_1HP")]
        private TextBox _txtExpV_GS_1HP;
        [AccessedThroughProperty("txtExpV_GS_1MP")]
        private TextBox _txtExpV_GS_1MP;
        [AccessedThroughProperty("txtExpV_GS_1NP")]
        private TextBox _txtExpV_GS_1NP;
        [AccessedThroughProperty("txtExpV_GS_IHP")]
        private TextBox _txtExpV_GS_IHP;
        [AccessedThroughProperty("txtExpV_GS_IMP")]
        private TextBox _txtExpV_GS_IMP;
        [AccessedThroughProperty("txtExpV_GS_INP")]
        private TextBox _txtExpV_GS_INP;
        [AccessedThroughProperty("txtExpV_GS_OG")]
        private TextBox _txtExpV_GS_OG;
        [AccessedThroughProperty("txtExpV_GS_OHP")]
        private TextBox _txtExpV_GS_OHP;
        [AccessedThroughProperty("txtExpV_GS_OMP")]
        private TextBox _txtExpV_GS_OMP;
        [AccessedThroughProperty("txtExpV_GS_ONP")]
        private TextBox _txtExpV_GS_ONP;
        [AccessedThroughProperty("txtExpV_PS_CHP")]
        private TextBox _txtExpV_PS_CHP;
        [AccessedThroughProperty("txtExpV_PS_CMP")]
        private TextBox _txtExpV_PS_CMP;
        [AccessedThroughProperty("txtExpV_PS_CNP")]
        private TextBox _txtExpV_PS_CNP;
        [AccessedThroughProperty("txtExpV_PS_FHP")]
        private TextBox _txtExpV_PS_FHP;
        [AccessedThroughProperty("txtExpV_PS_FMP")]
        private TextBox _txtExpV_PS_FMP;
        [AccessedThroughProperty("txtExpV_PS_FNP")]
        private TextBox _txtExpV_PS_FNP;
        [AccessedThroughProperty("txtExpV_PS_LHP")]
        private TextBox _txtExpV_PS_LHP;
        [AccessedThroughProperty("txtExpV_PS_LMP")]
        private TextBox _txtExpV_PS_LMP;
        [AccessedThroughProperty("txtExpV_PS_LNP")]
        private TextBox _txtExpV_PS_LNP;
        [AccessedThroughProperty("txtExpV_PS_MHP")]
        private TextBox _txtExpV_PS_MHP;
        [AccessedThroughProperty("txtExpV_PS_MMP")]
        private TextBox _txtExpV_PS_MMP;
        [AccessedThroughProperty("txtExpV_PS_MNP")]
        private TextBox _txtExpV_PS_MNP;
        [AccessedThroughProperty("txtExpV_PS_WHP")]
        private TextBox _txtExpV_PS_WHP;
        [AccessedThroughProperty("txtExpV_PS_WMP")]
        private TextBox _txtExpV_PS_WMP;
        [AccessedThroughProperty("txtExpV_PS_WNP")]
        private TextBox _txtExpV_PS_WNP;
        [AccessedThroughProperty("txtExpV_Pen")]
        private TextBox _txtExpV_Pen;
        [AccessedThroughProperty("txtKickoutTime1")]
        private TextBox _txtKickoutTime1;
        [AccessedThroughProperty("txtKickoutTime2")]
        private TextBox _txtKickoutTime2;
        [AccessedThroughProperty("txtKickoutTime3")]
        private TextBox _txtKickoutTime3;
        [AccessedThroughProperty("txtPuckoutTime1")]
        private TextBox _txtPuckoutTime1;
        [AccessedThroughProperty("txtPuckoutTime2")]
        private TextBox _txtPuckoutTime2;
        [AccessedThroughProperty("txtPuckoutTime3")]
        private TextBox _txtPuckoutTime3;
        [AccessedThroughProperty("txtScoreBrAnL")]
        private TextBox _txtScoreBrAnL;
        [AccessedThroughProperty("txtScoreBrAnW")]
        private TextBox _txtScoreBrAnW;
        [AccessedThroughProperty("txtScoreBrIntB1")]
        private TextBox _txtScoreBrIntB1;
        [AccessedThroughProperty("txtScoreBrIntB2")]
        private TextBox _txtScoreBrIntB2;
        [AccessedThroughProperty("txtScoreBrIntDis")]
        private TextBox _txtScoreBrIntDis;
        [AccessedThroughProperty("txtScoreBrIntF")]
        private TextBox _txtScoreBrIntF;
        [AccessedThroughProperty("txtScoreBrIntInt")]
        private TextBox _txtScoreBrIntInt;
        [AccessedThroughProperty("txtScoreHPosScP")]
        private TextBox _txtScoreHPosScP;
        [AccessedThroughProperty("txtScoreLongKOLB")]
        private TextBox _txtScoreLongKOLB;
        [AccessedThroughProperty("txtScoreLongKOLC")]
        private TextBox _txtScoreLongKOLC;
        [AccessedThroughProperty("txtScoreLongKOWB")]
        private TextBox _txtScoreLongKOWB;
        [AccessedThroughProperty("txtScoreLongKOWC")]
        private TextBox _txtScoreLongKOWC;
        [AccessedThroughProperty("txtScorePosFF")]
        private TextBox _txtScorePosFF;
        [AccessedThroughProperty("txtScorePosGS")]
        private TextBox _txtScorePosGS;
        [AccessedThroughProperty("txtScorePosLB")]
        private TextBox _txtScorePosLB;
        [AccessedThroughProperty("txtScorePosLP")]
        private TextBox _txtScorePosLP;
        [AccessedThroughProperty("txtScorePosMP")]
        private TextBox _txtScorePosMP;
        [AccessedThroughProperty("txtScorePosN")]
        private TextBox _txtScorePosN;
        [AccessedThroughProperty("txtScorePosNG")]
        private TextBox _txtScorePosNG;
        [AccessedThroughProperty("txtScorePosNGX")]
        private TextBox _txtScorePosNGX;
        [AccessedThroughProperty("txtScorePosPP")]
        private TextBox _txtScorePosPP;
        [AccessedThroughProperty("txtScorePosPPFP")]
        private TextBox _txtScorePosPPFP;
        [AccessedThroughProperty("txtScorePosPPG")]
        private TextBox _txtScorePosPPG;
        [AccessedThroughProperty("txtScorePosPPP")]
        private TextBox _txtScorePosPPP;
        [AccessedThroughProperty("txtScorePosPPSF")]
        private TextBox _txtScorePosPPSF;
        [AccessedThroughProperty("txtScorePosSA")]
        private TextBox _txtScorePosSA;
        [AccessedThroughProperty("txtScorePosW")]
        private TextBox _txtScorePosW;
        [AccessedThroughProperty("txtScoreScConc45")]
        private TextBox _txtScoreScConc45;
        [AccessedThroughProperty("txtScoreScConcG")]
        private TextBox _txtScoreScConcG;
        [AccessedThroughProperty("txtScoreScConcP")]
        private TextBox _txtScoreScConcP;
        [AccessedThroughProperty("txtScoreScConcPen")]
        private TextBox _txtScoreScConcPen;
        [AccessedThroughProperty("txtScoreScConcSCF")]
        private TextBox _txtScoreScConcSCF;
        [AccessedThroughProperty("txtSEAccount")]
        private TextBox _txtSEAccount;
        [AccessedThroughProperty("txtSpeed1")]
        private TextBox _txtSpeed1;
        [AccessedThroughProperty("txtSpeed1BrAn")]
        private TextBox _txtSpeed1BrAn;
        [AccessedThroughProperty("txtSpeed1BrInt")]
        private TextBox _txtSpeed1BrInt;
        [AccessedThroughProperty("txtSpeed1C")]
        private TextBox _txtSpeed1C;
        [AccessedThroughProperty("txtSpeed1C2")]
        private TextBox _txtSpeed1C2;
        [AccessedThroughProperty("txtSpeed1DB")]
        private TextBox _txtSpeed1DB;
        [AccessedThroughProperty("txtSpeed1KO")]
        private TextBox _txtSpeed1KO;
        [AccessedThroughProperty("txtSpeed1LongKO")]
        private TextBox _txtSpeed1LongKO;
        [AccessedThroughProperty("txtSpeed1Pos")]
        private TextBox _txtSpeed1Pos;
        [AccessedThroughProperty("txtSpeed1PtS")]
        private TextBox _txtSpeed1PtS;
        [AccessedThroughProperty("txtSpeed1ScConc")]
        private TextBox _txtSpeed1ScConc;
        [AccessedThroughProperty("txtSpeed1Sub")]
        private TextBox _txtSpeed1Sub;
        [AccessedThroughProperty("txtSpeed1ZD")]
        private TextBox _txtSpeed1ZD;
        [AccessedThroughProperty("txtSpeed2")]
        private TextBox _txtSpeed2;
        [AccessedThroughProperty("txtSpeed2BrAn")]
        private TextBox _txtSpeed2BrAn;
        [AccessedThroughProperty("txtSpeed2BrInt")]
        private TextBox _txtSpeed2BrInt;
        [AccessedThroughProperty("txtSpeed2C")]
        private TextBox _txtSpeed2C;
        [AccessedThroughProperty("txtSpeed2C2")]
        private TextBox _txtSpeed2C2;
        [AccessedThroughProperty("txtSpeed2DB")]
        private TextBox _txtSpeed2DB;
        [AccessedThroughProperty("txtSpeed2KO")]
        private TextBox _txtSpeed2KO;
        [AccessedThroughProperty("txtSpeed2LongKO")]
        private TextBox _txtSpeed2LongKO;
        [AccessedThroughProperty("txtSpeed2Pos")]
        private TextBox _txtSpeed2Pos;
        [AccessedThroughProperty("txtSpeed2PtS")]
        private TextBox _txtSpeed2PtS;
        [AccessedThroughProperty("txtSpeed2ScConc")]
        private TextBox _txtSpeed2ScConc;
        [AccessedThroughProperty("txtSpeed2Sub")]
        private TextBox _txtSpeed2Sub;
        [AccessedThroughProperty("txtSpeed2ZD")]
        private TextBox _txtSpeed2ZD;
        [AccessedThroughProperty("txtSpeed3")]
        private TextBox _txtSpeed3;
        [AccessedThroughProperty("txtSpeed3BrAn")]
        private TextBox _txtSpeed3BrAn;
        [AccessedThroughProperty("txtSpeed3BrInt")]
        private TextBox _txtSpeed3BrInt;
        [AccessedThroughProperty("txtSpeed3C")]
        private TextBox _txtSpeed3C;
        [AccessedThroughProperty("txtSpeed3C2")]
        private TextBox _txtSpeed3C2;
        [AccessedThroughProperty("txtSpeed3DB")]
        private TextBox _txtSpeed3DB;
        [AccessedThroughProperty("txtSpeed3KO")]
        private TextBox _txtSpeed3KO;
        [AccessedThroughProperty("txtSpeed3LongKO")]
        private TextBox _txtSpeed3LongKO;
        [AccessedThroughProperty("txtSpeed3Pos")]
        private TextBox _txtSpeed3Pos;
        [AccessedThroughProperty("txtSpeed3PtS")]
        private TextBox _txtSpeed3PtS;
        [AccessedThroughProperty("txtSpeed3ScConc")]
        private TextBox _txtSpeed3ScConc;
        [AccessedThroughProperty("txtSpeed3Sub")]
        private TextBox _txtSpeed3Sub;
        [AccessedThroughProperty("txtSpeed3ZD")]
        private TextBox _txtSpeed3ZD;
        [AccessedThroughProperty("txtStartBrInt")]
        private TextBox _txtStartBrInt;
        [AccessedThroughProperty("txtStartBreak")]
        private TextBox _txtStartBreak;
        [AccessedThroughProperty("txtStartCustom")]
        private TextBox _txtStartCustom;
        [AccessedThroughProperty("txtStartDeadBall")]
        private TextBox _txtStartDeadBall;
        [AccessedThroughProperty("txtStartKO")]
        private TextBox _txtStartKO;
        [AccessedThroughProperty("txtStartLongKO")]
        private TextBox _txtStartLongKO;
        [AccessedThroughProperty("txtStartPos")]
        private TextBox _txtStartPos;
        [AccessedThroughProperty("txtStartPosToScore")]
        private TextBox _txtStartPosToScore;
        [AccessedThroughProperty("txtStartScConc")]
        private TextBox _txtStartScConc;
        [AccessedThroughProperty("txtStartZD")]
        private TextBox _txtStartZD;
        [AccessedThroughProperty("txtTotalBrInt")]
        private TextBox _txtTotalBrInt;
        [AccessedThroughProperty("txtTotalBreak")]
        private TextBox _txtTotalBreak;
        [AccessedThroughProperty("txtTotalCustom")]
        private TextBox _txtTotalCustom;
        [AccessedThroughProperty("txtTotalDeadBall")]
        private TextBox _txtTotalDeadBall;
        [AccessedThroughProperty("txtTotalKO")]
        private TextBox _txtTotalKO;
        [AccessedThroughProperty("txtTotalLongKO")]
        private TextBox _txtTotalLongKO;
        [AccessedThroughProperty("txtTotalPos")]
        private TextBox _txtTotalPos;
        [AccessedThroughProperty("txtTotalPosToScore")]
        private TextBox _txtTotalPosToScore;
        [AccessedThroughProperty("txtTotalScConc")]
        private TextBox _txtTotalScConc;
        [AccessedThroughProperty("txtTotalZD")]
        private TextBox _txtTotalZD;
        [AccessedThroughProperty("txtscoreHPos65")]
        private TextBox _txtscoreHPos65;
        [AccessedThroughProperty("txtscoreHPosBL")]
        private TextBox _txtscoreHPosBL;
        [AccessedThroughProperty("txtscoreHPosDP")]
        private TextBox _txtscoreHPosDP;
        [AccessedThroughProperty("txtscoreHPosFB")]
        private TextBox _txtscoreHPosFB;
        [AccessedThroughProperty("txtscoreHPosFBCL")]
        private TextBox _txtscoreHPosFBCL;
        [AccessedThroughProperty("txtscoreHPosFBL")]
        private TextBox _txtscoreHPosFBL;
        [AccessedThroughProperty("txtscoreHPosFF")]
        private TextBox _txtscoreHPosFF;
        [AccessedThroughProperty("txtscoreHPosGS")]
        private TextBox _txtscoreHPosGS;
        [AccessedThroughProperty("txtscoreHPosHBCLB")]
        private TextBox _txtscoreHPosHBCLB;
        [AccessedThroughProperty("txtscoreHPosHBCLC")]
        private TextBox _txtscoreHPosHBCLC;
        [AccessedThroughProperty("txtscoreHPosHBCWB")]
        private TextBox _txtscoreHPosHBCWB;
        [AccessedThroughProperty("txtscoreHPosHBCWC")]
        private TextBox _txtscoreHPosHBCWC;
        [AccessedThroughProperty("txtscoreHPosHBSC")]
        private TextBox _txtscoreHPosHBSC;
        [AccessedThroughProperty("txtscoreHPosHBUC")]
        private TextBox _txtscoreHPosHBUC;
        [AccessedThroughProperty("txtscoreHPosHPFr")]
        private TextBox _txtscoreHPosHPFr;
        [AccessedThroughProperty("txtscoreHPosHPL")]
        private TextBox _txtscoreHPosHPL;
        [AccessedThroughProperty("txtscoreHPosHPPr")]
        private TextBox _txtscoreHPosHPPr;
        [AccessedThroughProperty("txtscoreHPosHPR")]
        private TextBox _txtscoreHPosHPR;
        [AccessedThroughProperty("txtscoreHPosL5050")]
        private TextBox _txtscoreHPosL5050;
        [AccessedThroughProperty("txtscoreHPosLS5050L")]
        private TextBox _txtscoreHPosLS5050L;
        [AccessedThroughProperty("txtscoreHPosScFr")]
        private TextBox _txtscoreHPosScFr;
        [AccessedThroughProperty("txtscoreHPosScG")]
        private TextBox _txtscoreHPosScG;
        [AccessedThroughProperty("txtscoreHPosSB")]
        private TextBox _txtscoreHPosSB;
        [AccessedThroughProperty("txtscoreHPosSlBCL")]
        private TextBox _txtscoreHPosSlBCL;
        [AccessedThroughProperty("txtscoreHPosSlBL")]
        private TextBox _txtscoreHPosSlBL;
        [AccessedThroughProperty("txtscoreHPosSnig")]
        private TextBox _txtscoreHPosSnig;
        [AccessedThroughProperty("txtscoreHPosStBCL")]
        private TextBox _txtscoreHPosStBCL;
        [AccessedThroughProperty("txtscoreHPosStBL")]
        private TextBox _txtscoreHPosStBL;
        [AccessedThroughProperty("txtscoreHPosStFr")]
        private TextBox _txtscoreHPosStFr;
        [AccessedThroughProperty("txtscoreHPosStL")]
        private TextBox _txtscoreHPosStL;
        [AccessedThroughProperty("txtscoreHPosWM")]
        private TextBox _txtscoreHPosWM;
        [AccessedThroughProperty("wndOptions")]
        private OptionsWnd _wndOptions;
        private bool _contentLoaded;

        public OptionsWnd()
        {
            base.Loaded += new RoutedEventHandler(this.OptionsWnd_Loaded);
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void btnDataFolder_Click(object sender, RoutedEventArgs e)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            folderPath = folderPath + @"\GaaProstats";
            Process.Start(new ProcessStartInfo(folderPath) { UseShellExecute = true });
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
            Window1.wndMain.eraseData();
        }

        private void btnNewKey_Click(object sender, RoutedEventArgs e)
        {
            Window1.license.tryNewKey();
            this.lblRegister.Content = "Program status: " + Window1.license.keyTypeName + " version, expires on " + Window1.license.expirationDate;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            double speed1;
            double speed2;
            double speed3;
            bool badSpeeds = true;
            if ((double.TryParse(this.txtSpeed1.Text, out speed1) & double.TryParse(this.txtSpeed2.Text, out speed2) & double.TryParse(this.txtSpeed3.Text, out speed3)) && ((((speed1 >= 0.2) && (speed1 <= 10.0)) && (speed2 >= 0.2)) && (speed2 <= 10.0) && (speed3 >= 0.2) && (speed3 <= 10.0)))
            {
                badSpeeds = false;
            }
            if (badSpeeds)
            {
                Interaction.MsgBox("Please enter video speeds between 0.2 and 10", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                if (Operators.ConditionalCompareObjectEqual(this.optPauseYes.IsChecked, true, false))
                {
                    DataStorage.saveSetting("option pause", "yes");
                }
                else if (Operators.ConditionalCompareObjectEqual(this.optPauseYes2.IsChecked, true, false))
                {
                    DataStorage.saveSetting("option pause", "yes2");
                }
                else
                {
                    DataStorage.saveSetting("option pause", "no");
                }
                DataStorage.saveSettingBoolean("new2Points", Conversions.ToBoolean(this.chk2PointsSystem.IsChecked));
                DataStorage.saveSettingBoolean("soundOnEvent", Conversions.ToBoolean(this.chkSoundOnEvent.IsChecked));
                DataStorage.saveSettingBoolean("warnAboutKickoutsNoStartTimer", Conversions.ToBoolean(this.chkKickoutWarning.IsChecked));
                DataStorage.saveSettingBoolean("Possessions2Seconds", Conversions.ToBoolean(this.chk2Seconds.IsChecked));
                DataStorage.saveSettingBoolean("fadeVideo", Conversions.ToBoolean(this.chkFadeVideo.IsChecked));
                DataStorage.saveSettingBoolean("writeEventName", Conversions.ToBoolean(this.chkWriteEvent.IsChecked));
                DataStorage.saveSettingBoolean("kickoutsDeadball", Conversions.ToBoolean(this.chkKickoutsDB.IsChecked));
                DataStorage.saveSettingBoolean("kickoutsKillerQuarter", Conversions.ToBoolean(this.chkKickoutsKQ.IsChecked));
                DataStorage.saveSettingBoolean("hurlingPosSimple", Conversions.ToBoolean(this.chkHurlingSimple.IsChecked));
                DataStorage.saveSettingBoolean("offScores", Conversions.ToBoolean(this.chkOffScores.IsChecked));
                DataStorage.saveSettingBoolean("showScoresInVideo", Conversions.ToBoolean(this.chkShowScoresInVideo.IsChecked));
                DataStorage.saveSettingBoolean("recordOnPitch", Conversions.ToBoolean(this.chkRecordOnPitch.IsChecked));
                DataStorage.saveSettingBoolean("sharedEditing", Conversions.ToBoolean(this.chkSharedEditing.IsChecked));
                DataStorage.saveSettingBoolean("fullPlayerNames", Conversions.ToBoolean(this.chkFullPlayerNames.IsChecked));
                DataStorage.saveSettingBoolean("removeZeroes", Conversions.ToBoolean(this.chkRemoveZeroes.IsChecked));
                DataStorage.saveSettingBoolean("tacklesInBI", Conversions.ToBoolean(this.chkTacklesInBI.IsChecked));
                DataStorage.saveSetting("sharedEditingAccount", this.txtSEAccount.Text);
                DataStorage.saveSetting("videoDelay_startPos", this.txtStartPos.Text);
                DataStorage.saveSetting("videoDelay_totalPos", this.txtTotalPos.Text);
                DataStorage.saveSetting("videoDelay_startScConc", this.txtStartScConc.Text);
                DataStorage.saveSetting("videoDelay_totalScConc", this.txtTotalScConc.Text);
                DataStorage.saveSetting("videoDelay_startBrInt", this.txtStartBrInt.Text);
                DataStorage.saveSetting("videoDelay_totalBrInt", this.txtTotalBrInt.Text);
                DataStorage.saveSetting("videoDelay_startZD", this.txtStartZD.Text);
                DataStorage.saveSetting("videoDelay_totalZD", this.txtTotalZD.Text);
                DataStorage.saveSetting("videoDelay_startPosToScore", this.txtStartPosToScore.Text);
                DataStorage.saveSetting("videoDelay_totalPosToScore", this.txtTotalPosToScore.Text);
                DataStorage.saveSetting("videoDelay_startDeadBall", this.txtStartDeadBall.Text);
                DataStorage.saveSetting("videoDelay_totalDeadBall", this.txtTotalDeadBall.Text);
                DataStorage.saveSetting("videoDelay_startCustom", this.txtStartCustom.Text);
                DataStorage.saveSetting("videoDelay_totalCustom", this.txtTotalCustom.Text);
                DataStorage.saveSetting("videoDelay_startLongKO", this.txtStartLongKO.Text);
                DataStorage.saveSetting("videoDelay_totalLongKO", this.txtTotalLongKO.Text);
                DataStorage.saveSetting("videoDelay_startBreak", this.txtStartBreak.Text);
                DataStorage.saveSetting("videoDelay_totalBreak", this.txtTotalBreak.Text);
                DataStorage.saveSetting("videoDelay_startKO", this.txtStartKO.Text);
                DataStorage.saveSetting("videoDelay_totalKO", this.txtTotalKO.Text);
                DataStorage.saveSetting("kickoutTime1", this.txtKickoutTime1.Text);
                DataStorage.saveSetting("kickoutTime2", this.txtKickoutTime2.Text);
                DataStorage.saveSetting("kickoutTime3", this.txtKickoutTime3.Text);
                DataStorage.saveSetting("puckoutTime1", this.txtPuckoutTime1.Text);
                DataStorage.saveSetting("puckoutTime2", this.txtPuckoutTime2.Text);
                DataStorage.saveSetting("puckoutTime3", this.txtPuckoutTime3.Text);
                DataStorage.saveSetting("videoSpeed1", this.txtSpeed1.Text);
                DataStorage.saveSetting("videoSpeed2", this.txtSpeed2.Text);
                DataStorage.saveSetting("videoSpeed3", this.txtSpeed3.Text);
                DataStorage.saveSettingBoolean("videoSpeedPagePos", Conversions.ToBoolean(this.chkSpeedPos.IsChecked));
                DataStorage.saveSetting("videoSpeed1Pos", this.txtSpeed1Pos.Text);
                DataStorage.saveSetting("videoSpeed2Pos", this.txtSpeed2Pos.Text);
                DataStorage.saveSetting("videoSpeed3Pos", this.txtSpeed3Pos.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageScConc", Conversions.ToBoolean(this.chkSpeedScConc.IsChecked));
                DataStorage.saveSetting("videoSpeed1ScConc", this.txtSpeed1ScConc.Text);
                DataStorage.saveSetting("videoSpeed2ScConc", this.txtSpeed2ScConc.Text);
                DataStorage.saveSetting("videoSpeed3ScConc", this.txtSpeed3ScConc.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageBrInt", Conversions.ToBoolean(this.chkSpeedBrInt.IsChecked));
                DataStorage.saveSetting("videoSpeed1BrInt", this.txtSpeed1BrInt.Text);
                DataStorage.saveSetting("videoSpeed2BrInt", this.txtSpeed2BrInt.Text);
                DataStorage.saveSetting("videoSpeed3BrInt", this.txtSpeed3BrInt.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageDB", Conversions.ToBoolean(this.chkSpeedDB.IsChecked));
                DataStorage.saveSetting("videoSpeed1DB", this.txtSpeed1DB.Text);
                DataStorage.saveSetting("videoSpeed2DB", this.txtSpeed2DB.Text);
                DataStorage.saveSetting("videoSpeed3DB", this.txtSpeed3DB.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageBrAn", Conversions.ToBoolean(this.chkSpeedBrAn.IsChecked));
                DataStorage.saveSetting("videoSpeed1BrAn", this.txtSpeed1BrAn.Text);
                DataStorage.saveSetting("videoSpeed2BrAn", this.txtSpeed2BrAn.Text);
                DataStorage.saveSetting("videoSpeed3BrAn", this.txtSpeed3BrAn.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageLongKO", Conversions.ToBoolean(this.chkSpeedLongKO.IsChecked));
                DataStorage.saveSetting("videoSpeed1LongKO", this.txtSpeed1LongKO.Text);
                DataStorage.saveSetting("videoSpeed2LongKO", this.txtSpeed2LongKO.Text);
                DataStorage.saveSetting("videoSpeed3LongKO", this.txtSpeed3LongKO.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageKO", Conversions.ToBoolean(this.chkSpeedKO.IsChecked));
                DataStorage.saveSetting("videoSpeed1KO", this.txtSpeed1KO.Text);
                DataStorage.saveSetting("videoSpeed2KO", this.txtSpeed2KO.Text);
                DataStorage.saveSetting("videoSpeed3KO", this.txtSpeed3KO.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageZD", Conversions.ToBoolean(this.chkSpeedZD.IsChecked));
                DataStorage.saveSetting("videoSpeed1ZD", this.txtSpeed1ZD.Text);
                DataStorage.saveSetting("videoSpeed2ZD", this.txtSpeed2ZD.Text);
                DataStorage.saveSetting("videoSpeed3ZD", this.txtSpeed3ZD.Text);
                DataStorage.saveSettingBoolean("videoSpeedPagePtS", Conversions.ToBoolean(this.chkSpeedPtS.IsChecked));
                DataStorage.saveSetting("videoSpeed1PtS", this.txtSpeed1PtS.Text);
                DataStorage.saveSetting("videoSpeed2PtS", this.txtSpeed2PtS.Text);
                DataStorage.saveSetting("videoSpeed3PtS", this.txtSpeed3PtS.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageC", Conversions.ToBoolean(this.chkSpeedC.IsChecked));
                DataStorage.saveSetting("videoSpeed1C", this.txtSpeed1C.Text);
                DataStorage.saveSetting("videoSpeed2C", this.txtSpeed2C.Text);
                DataStorage.saveSetting("videoSpeed3C", this.txtSpeed3C.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageC2", Conversions.ToBoolean(this.chkSpeedC2.IsChecked));
                DataStorage.saveSetting("videoSpeed1C2", this.txtSpeed1C2.Text);
                DataStorage.saveSetting("videoSpeed2C2", this.txtSpeed2C2.Text);
                DataStorage.saveSetting("videoSpeed3C2", this.txtSpeed3C2.Text);
                DataStorage.saveSettingBoolean("videoSpeedPageSub", Conversions.ToBoolean(this.chkSpeedSub.IsChecked));
                DataStorage.saveSetting("videoSpeed1Sub", this.txtSpeed1Sub.Text);
                DataStorage.saveSetting("videoSpeed2Sub", this.txtSpeed2Sub.Text);
                DataStorage.saveSetting("videoSpeed3Sub", this.txtSpeed3Sub.Text);
                Window1.vidWnd.setVideoSpeedButtons();
                DataStorage.saveSetting("scorePosN", this.txtScorePosN.Text);
                DataStorage.saveSetting("scorePosMP", this.txtScorePosMP.Text);
                DataStorage.saveSetting("scorePosLP", this.txtScorePosLP.Text);
                DataStorage.saveSetting("scorePosFF", this.txtScorePosFF.Text);
                DataStorage.saveSetting("scorePosPP", this.txtScorePosPP.Text);
                DataStorage.saveSetting("scorePosPPSF", this.txtScorePosPPSF.Text);
                DataStorage.saveSetting("scorePosPPP", this.txtScorePosPPP.Text);
                DataStorage.saveSetting("scorePosPPG", this.txtScorePosPPG.Text);
                DataStorage.saveSetting("scorePosPPFP", this.txtScorePosPPFP.Text);
                DataStorage.saveSetting("scorePosNG", this.txtScorePosNG.Text);
                DataStorage.saveSetting("scorePosNGX", this.txtScorePosNGX.Text);
                DataStorage.saveSetting("scorePosW", this.txtScorePosW.Text);
                DataStorage.saveSetting("scorePosSA", this.txtScorePosSA.Text);
                DataStorage.saveSetting("scorePosGS", this.txtScorePosGS.Text);
                DataStorage.saveSetting("scorePosLB", this.txtScorePosLB.Text);
                DataStorage.saveSetting("scoreLongKOWC", this.txtScoreLongKOWC.Text);
                DataStorage.saveSetting("scoreLongKOLC", this.txtScoreLongKOLC.Text);
                DataStorage.saveSetting("scoreLongKOWB", this.txtScoreLongKOWB.Text);
                DataStorage.saveSetting("scoreLongKOLB", this.txtScoreLongKOLB.Text);
                DataStorage.saveSetting("scoreScConcG", this.txtScoreScConcG.Text);
                DataStorage.saveSetting("scoreScConcP", this.txtScoreScConcP.Text);
                DataStorage.saveSetting("scoreScConcPen", this.txtScoreScConcPen.Text);
                DataStorage.saveSetting("scoreScConc45", this.txtScoreScConc45.Text);
                DataStorage.saveSetting("scoreScConcSCF", this.txtScoreScConcSCF.Text);
                DataStorage.saveSetting("scoreBrIntB1", this.txtScoreBrIntB1.Text);
                DataStorage.saveSetting("scoreBrIntB2", this.txtScoreBrIntB2.Text);
                DataStorage.saveSetting("scoreBrIntF", this.txtScoreBrIntF.Text);
                DataStorage.saveSetting("scoreBrIntDis", this.txtScoreBrIntDis.Text);
                DataStorage.saveSetting("scoreBrIntInt", this.txtScoreBrIntInt.Text);
                DataStorage.saveSetting("scoreBrAnW", this.txtScoreBrAnW.Text);
                DataStorage.saveSetting("scoreBrAnL", this.txtScoreBrAnL.Text);
                DataStorage.saveSetting("scoreHPosScP", this.txtScoreHPosScP.Text);
                DataStorage.saveSetting("scoreHPosScG", this.txtscoreHPosScG.Text);
                DataStorage.saveSetting("scoreHPosScFr", this.txtscoreHPosScFr.Text);
                DataStorage.saveSetting("scoreHPos65", this.txtscoreHPos65.Text);
                DataStorage.saveSetting("scoreHPosL5050", this.txtscoreHPosL5050.Text);
                DataStorage.saveSetting("scoreHPosStFr", this.txtscoreHPosStFr.Text);
                DataStorage.saveSetting("scoreHPosStL", this.txtscoreHPosStL.Text);
                DataStorage.saveSetting("scoreHPosSB", this.txtscoreHPosSB.Text);
                DataStorage.saveSetting("scoreHPosDP", this.txtscoreHPosDP.Text);
                DataStorage.saveSetting("scoreHPosHPL", this.txtscoreHPosHPL.Text);
                DataStorage.saveSetting("scoreHPosHPPr", this.txtscoreHPosHPPr.Text);
                DataStorage.saveSetting("scoreHPosHPFr", this.txtscoreHPosHPFr.Text);
                DataStorage.saveSetting("scoreHPosBL", this.txtscoreHPosBL.Text);
                DataStorage.saveSetting("scoreHPosFF", this.txtscoreHPosFF.Text);
                DataStorage.saveSetting("scoreHPosFB", this.txtscoreHPosFB.Text);
                DataStorage.saveSetting("scoreHPosWM", this.txtscoreHPosWM.Text);
                DataStorage.saveSetting("scoreHPosStBL", this.txtscoreHPosStBL.Text);
                DataStorage.saveSetting("scoreHPosSlBL", this.txtscoreHPosSlBL.Text);
                DataStorage.saveSetting("scoreHPosFBL", this.txtscoreHPosFBL.Text);
                DataStorage.saveSetting("scoreHPosStBCL", this.txtscoreHPosStBCL.Text);
                DataStorage.saveSetting("scoreHPosSlBCL", this.txtscoreHPosSlBCL.Text);
                DataStorage.saveSetting("scoreHPosFBCL", this.txtscoreHPosFBCL.Text);
                DataStorage.saveSetting("scoreHPosHPR", this.txtscoreHPosHPR.Text);
                DataStorage.saveSetting("scoreHPosHBUC", this.txtscoreHPosHBUC.Text);
                DataStorage.saveSetting("scoreHPosHBSC", this.txtscoreHPosHBSC.Text);
                DataStorage.saveSetting("scoreHPosHBCWB", this.txtscoreHPosHBCWB.Text);
                DataStorage.saveSetting("scoreHPosHBCWC", this.txtscoreHPosHBCWC.Text);
                DataStorage.saveSetting("scoreHPosHBCLB", this.txtscoreHPosHBCLB.Text);
                DataStorage.saveSetting("scoreHPosHBCLC", this.txtscoreHPosHBCLC.Text);
                DataStorage.saveSetting("scoreHPosGS", this.txtscoreHPosGS.Text);
                DataStorage.saveSetting("scoreHPosSnig", this.txtscoreHPosSnig.Text);
                DataStorage.saveSetting("scoreHPosLS5050L", this.txtscoreHPosLS5050L.Text);
                DataStorage.saveSetting("expectedValue_PS_CNP", this.txtExpV_PS_CNP.Text);
                DataStorage.saveSetting("expectedValue_PS_CMP", this.txtExpV_PS_CMP.Text);
                DataStorage.saveSetting("expectedValue_PS_CHP", this.txtExpV_PS_CHP.Text);
                DataStorage.saveSetting("expectedValue_PS_MNP", this.txtExpV_PS_MNP.Text);
                DataStorage.saveSetting("expectedValue_PS_MMP", this.txtExpV_PS_MMP.Text);
                DataStorage.saveSetting("expectedValue_PS_MHP", this.txtExpV_PS_MHP.Text);
                DataStorage.saveSetting("expectedValue_PS_FNP", this.txtExpV_PS_FNP.Text);
                DataStorage.saveSetting("expectedValue_PS_FMP", this.txtExpV_PS_FMP.Text);
                DataStorage.saveSetting("expectedValue_PS_FHP", this.txtExpV_PS_FHP.Text);
                DataStorage.saveSetting("expectedValue_PS_WNP", this.txtExpV_PS_WNP.Text);
                DataStorage.saveSetting("expectedValue_PS_WMP", this.txtExpV_PS_WMP.Text);
                DataStorage.saveSetting("expectedValue_PS_WHP", this.txtExpV_PS_WHP.Text);
                DataStorage.saveSetting("expectedValue_PS_LNP", this.txtExpV_PS_LNP.Text);
                DataStorage.saveSetting("expectedValue_PS_LMP", this.txtExpV_PS_LMP.Text);
                DataStorage.saveSetting("expectedValue_PS_LHP", this.txtExpV_PS_LHP.Text);
                DataStorage.saveSetting("expectedValue_GS_1NP", this.txtExpV_GS_1NP.Text);
                DataStorage.saveSetting("expectedValue_GS_1MP", this.txtExpV_GS_1MP.Text);
                DataStorage.saveSetting("expectedValue_GS_1HP", this.txtExpV_GS_1HP.Text);
                DataStorage.saveSetting("expectedValue_GS_INP", this.txtExpV_GS_INP.Text);
                DataStorage.saveSetting("expectedValue_GS_IMP", this.txtExpV_GS_IMP.Text);
                DataStorage.saveSetting("expectedValue_GS_IHP", this.txtExpV_GS_IHP.Text);
                DataStorage.saveSetting("expectedValue_GS_ONP", this.txtExpV_GS_ONP.Text);
                DataStorage.saveSetting("expectedValue_GS_OMP", this.txtExpV_GS_OMP.Text);
                DataStorage.saveSetting("expectedValue_GS_OHP", this.txtExpV_GS_OHP.Text);
                DataStorage.saveSetting("expectedValue_F_C", this.txtExpV_F_C.Text);
                DataStorage.saveSetting("expectedValue_F_M", this.txtExpV_F_M.Text);
                DataStorage.saveSetting("expectedValue_F_F", this.txtExpV_F_F.Text);
                DataStorage.saveSetting("expectedValue_F_W", this.txtExpV_F_W.Text);
                DataStorage.saveSetting("expectedValue_F_L", this.txtExpV_F_L.Text);
                DataStorage.saveSetting("expectedValue_Pen", this.txtExpV_Pen.Text);
                DataStorage.saveSetting("expectedValue_GS_OG", this.txtExpV_GS_OG.Text);
                DataStorage.saveSetting("expectedValue_45", this.txtExpV_45.Text);
                base.Close();
            }
        }

        private void btnShareMatch_Click(object sender, RoutedEventArgs e)
        {
            DataStorage.saveSettingBoolean("sharedEditing", Conversions.ToBoolean(this.chkSharedEditing.IsChecked));
            DataStorage.saveSetting("sharedEditingAccount", this.txtSEAccount.Text);
            SharedEditing.shareMatch(Window1.curMatch);
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.wndOptions = (OptionsWnd)target;
                    return;

                case 2:
                    this.tabOptionsMain = (TabControl)target;
                    return;

                case 3:
                    this.btnNew = (Button)target;
                    return;

                case 4:
                    this.btnDataFolder = (Button)target;
                    return;

                case 5:
                    this.lblBuild = (Label)target;
                    return;

                case 6:
                    this.lblRegister = (Label)target;
                    return;

                case 7:
                    this.btnNewKey = (Button)target;
                    return;

                case 8:
                    this.optPauseYes = (RadioButton)target;
                    return;

                case 9:
                    this.optPauseYes2 = (RadioButton)target;
                    return;

                case 10:
                    this.optPauseNo = (RadioButton)target;
                    return;

                case 11:
                    this.chkSharedEditing = (CheckBox)target;
                    return;

                case 12:
                    this.txtSEAccount = (TextBox)target;
                    return;

                case 13:
                    this.btnShareMatch = (Button)target;
                    return;

                case 14:
                    this.chk2PointsSystem = (CheckBox)target;
                    return;

                case 15:
                    this.chkSoundOnEvent = (CheckBox)target;
                    return;

                case 16:
                    this.chkHurlingSimple = (CheckBox)target;
                    return;

                case 17:
                    this.chkShowScoresInVideo = (CheckBox)target;
                    return;

                case 18:
                    this.chkRecordOnPitch = (CheckBox)target;
                    return;

                case 19:
                    this.chkKickoutWarning = (CheckBox)target;
                    return;

                case 20:
                    this.chkKickoutsKQ = (CheckBox)target;
                    return;

                case 21:
                    this.chkKickoutsDB = (CheckBox)target;
                    return;

                case 22:
                    this.chkFullPlayerNames = (CheckBox)target;
                    return;

                case 23:
                    this.chkRemoveZeroes = (CheckBox)target;
                    return;

                case 24:
                    this.chkTacklesInBI = (CheckBox)target;
                    return;

                case 25:
                    this.txtKickoutTime1 = (TextBox)target;
                    return;

                case 26:
                    this.txtKickoutTime2 = (TextBox)target;
                    return;

                case 27:
                    this.txtKickoutTime3 = (TextBox)target;
                    return;

                case 28:
                    this.txtPuckoutTime1 = (TextBox)target;
                    return;

                case 29:
                    this.txtPuckoutTime2 = (TextBox)target;
                    return;

                case 30:
                    this.txtPuckoutTime3 = (TextBox)target;
                    return;

                case 31:
                    this.chk2Seconds = (CheckBox)target;
                    return;

                case 32:
                    this.chkFadeVideo = (CheckBox)target;
                    return;

                case 33:
                    this.chkWriteEvent = (CheckBox)target;
                    return;

                case 34:
                    this.Label4 = (Label)target;
                    return;

                case 35:
                    this.txtStartPos = (TextBox)target;
                    return;

                case 36:
                    this.Label5 = (Label)target;
                    return;

                case 37:
                    this.txtTotalPos = (TextBox)target;
                    return;

                case 38:
                    this.Label6 = (Label)target;
                    return;

                case 39:
                    this.Label7 = (Label)target;
                    return;

                case 40:
                    this.txtStartScConc = (TextBox)target;
                    return;

                case 41:
                    this.Label8 = (Label)target;
                    return;

                case 42:
                    this.txtTotalScConc = (TextBox)target;
                    return;

                case 43:
                    this.Label9 = (Label)target;
                    return;

                case 44:
                    this.Label10 = (Label)target;
                    return;

                case 45:
                    this.txtStartBrInt = (TextBox)target;
                    return;

                case 46:
                    this.Label11 = (Label)target;
                    return;

                case 47:
                    this.txtTotalBrInt = (TextBox)target;
                    return;

                case 48:
                    this.Label12 = (Label)target;
                    return;

                case 49:
                    this.Label13 = (Label)target;
                    return;

                case 50:
                    this.txtStartZD = (TextBox)target;
                    return;

                case 51:
                    this.Label14 = (Label)target;
                    return;

                case 52:
                    this.txtTotalZD = (TextBox)target;
                    return;

                case 53:
                    this.Label15 = (Label)target;
                    return;

                case 54:
                    this.Label16 = (Label)target;
                    return;

                case 55:
                    this.txtTotalDeadBall = (TextBox)target;
                    return;

                case 56:
                    this.Label17 = (Label)target;
                    return;

                case 57:
                    this.txtStartDeadBall = (TextBox)target;
                    return;

                case 58:
                    this.Label30 = (Label)target;
                    return;

                case 59:
                    this.Label3 = (Label)target;
                    return;

                case 60:
                    this.txtStartCustom = (TextBox)target;
                    return;

                case 61:
                    this.Label19 = (Label)target;
                    return;

                case 62:
                    this.txtTotalCustom = (TextBox)target;
                    return;

                case 63:
                    this.Label20 = (Label)target;
                    return;

                case 64:
                    this.Label23 = (Label)target;
                    return;

                case 65:
                    this.txtStartBreak = (TextBox)target;
                    return;

                case 66:
                    this.Label24 = (Label)target;
                    return;

                case 67:
                    this.txtTotalBreak = (TextBox)target;
                    return;

                case 68:
                    this.Label25 = (Label)target;
                    return;

                case 69:
                    this.Label26 = (Label)target;
                    return;

                case 70:
                    this.txtStartLongKO = (TextBox)target;
                    return;

                case 71:
                    this.Label27 = (Label)target;
                    return;

                case 72:
                    this.txtTotalLongKO = (TextBox)target;
                    return;

                case 73:
                    this.Label28 = (Label)target;
                    return;

                case 74:
                    this.Label31 = (Label)target;
                    return;

                case 75:
                    this.txtStartPosToScore = (TextBox)target;
                    return;

                case 76:
                    this.Label32 = (Label)target;
                    return;

                case 77:
                    this.txtTotalPosToScore = (TextBox)target;
                    return;

                case 78:
                    this.Label33 = (Label)target;
                    return;

                case 79:
                    this.txtStartKO = (TextBox)target;
                    return;

                case 80:
                    this.txtTotalKO = (TextBox)target;
                    return;

                case 81:
                    this.chkOffScores = (CheckBox)target;
                    return;

                case 82:
                    this.txtScoreBrAnW = (TextBox)target;
                    return;

                case 83:
                    this.txtScoreBrAnL = (TextBox)target;
                    return;

                case 84:
                    this.txtScoreLongKOWC = (TextBox)target;
                    return;

                case 85:
                    this.txtScoreLongKOLC = (TextBox)target;
                    return;

                case 86:
                    this.txtScoreLongKOWB = (TextBox)target;
                    return;

                case 87:
                    this.txtScoreLongKOLB = (TextBox)target;
                    return;

                case 88:
                    this.txtScoreScConcG = (TextBox)target;
                    return;

                case 89:
                    this.txtScoreScConcP = (TextBox)target;
                    return;

                case 90:
                    this.txtScoreScConcPen = (TextBox)target;
                    return;

                case 91:
                    this.txtScoreScConc45 = (TextBox)target;
                    return;

                case 92:
                    this.txtScoreScConcSCF = (TextBox)target;
                    return;

                case 93:
                    this.txtScoreBrIntB1 = (TextBox)target;
                    return;

                case 94:
                    this.txtScoreBrIntB2 = (TextBox)target;
                    return;

                case 95:
                    this.txtScoreBrIntF = (TextBox)target;
                    return;

                case 96:
                    this.txtScoreBrIntDis = (TextBox)target;
                    return;

                case 97:
                    this.txtScoreBrIntInt = (TextBox)target;
                    return;

                case 98:
                    this.txtScorePosN = (TextBox)target;
                    return;

                case 99:
                    this.txtScorePosMP = (TextBox)target;
                    return;

                case 100:
                    this.txtScorePosLP = (TextBox)target;
                    return;

                case 101:
                    this.txtScorePosFF = (TextBox)target;
                    return;

                case 102:
                    this.txtScorePosPP = (TextBox)target;
                    return;

                case 103:
                    this.txtScorePosPPSF = (TextBox)target;
                    return;

                case 104:
                    this.txtScorePosPPP = (TextBox)target;
                    return;

                case 105:
                    this.txtScorePosPPG = (TextBox)target;
                    return;

                case 106:
                    this.txtScorePosPPFP = (TextBox)target;
                    return;

                case 107:
                    this.txtScorePosNG = (TextBox)target;
                    return;

                case 108:
                    this.txtScorePosNGX = (TextBox)target;
                    return;

                case 109:
                    this.txtScorePosW = (TextBox)target;
                    return;

                case 110:
                    this.txtScorePosSA = (TextBox)target;
                    return;

                case 111:
                    this.txtScorePosGS = (TextBox)target;
                    return;

                case 112:
                    this.txtScorePosLB = (TextBox)target;
                    return;

                case 113:
                    this.txtScoreHPosScP = (TextBox)target;
                    return;

                case 114:
                    this.txtscoreHPosScG = (TextBox)target;
                    return;

                case 115:
                    this.txtscoreHPosScFr = (TextBox)target;
                    return;

                case 116:
                    this.txtscoreHPos65 = (TextBox)target;
                    return;

                case 117:
                    this.txtscoreHPosL5050 = (TextBox)target;
                    return;

                case 118:
                    this.txtscoreHPosStFr = (TextBox)target;
                    return;

                case 119:
                    this.txtscoreHPosStL = (TextBox)target;
                    return;

                case 120:
                    this.txtscoreHPosSB = (TextBox)target;
                    return;

                case 121:
                    this.txtscoreHPosDP = (TextBox)target;
                    return;

                case 122:
                    this.txtscoreHPosHPL = (TextBox)target;
                    return;

                case 123:
                    this.txtscoreHPosHPPr = (TextBox)target;
                    return;

                case 124:
                    this.txtscoreHPosHPFr = (TextBox)target;
                    return;

                case 125:
                    this.txtscoreHPosBL = (TextBox)target;
                    return;

                case 126:
                    this.txtscoreHPosFF = (TextBox)target;
                    return;

                case 127:
                    this.txtscoreHPosFB = (TextBox)target;
                    return;

                case 128:
                    this.txtscoreHPosWM = (TextBox)target;
                    return;

                case 129:
                    this.txtscoreHPosStBL = (TextBox)target;
                    return;

                case 130:
                    this.txtscoreHPosSlBL = (TextBox)target;
                    return;

                case 131:
                    this.txtscoreHPosFBL = (TextBox)target;
                    return;

                case 132:
                    this.txtscoreHPosStBCL = (TextBox)target;
                    return;

                case 133:
                    this.txtscoreHPosSlBCL = (TextBox)target;
                    return;

                case 134:
                    this.txtscoreHPosFBCL = (TextBox)target;
                    return;

                case 135:
                    this.txtscoreHPosHPR = (TextBox)target;
                    return;

                case 136:
                    this.txtscoreHPosHBUC = (TextBox)target;
                    return;

                case 137:
                    this.txtscoreHPosHBSC = (TextBox)target;
                    return;

                case 138:
                    this.txtscoreHPosHBCWB = (TextBox)target;
                    return;

                case 139:
                    this.txtscoreHPosHBCWC = (TextBox)target;
                    return;

                case 140:
                    this.txtscoreHPosHBCLB = (TextBox)target;
                    return;

                case 141:
                    this.txtscoreHPosHBCLC = (TextBox)target;
                    return;

                case 142:
                    this.txtscoreHPosGS = (TextBox)target;
                    return;

                case 143:
                    this.txtscoreHPosSnig = (TextBox)target;
                    return;

                case 144:
                    this.txtscoreHPosLS5050L = (TextBox)target;
                    return;

                case 145:
                    this.txtExpV_PS_CNP = (TextBox)target;
                    return;

                case 146:
                    this.txtExpV_PS_CMP = (TextBox)target;
                    return;

                case 147:
                    this.txtExpV_PS_CHP = (TextBox)target;
                    return;

                case 148:
                    this.txtExpV_PS_MNP = (TextBox)target;
                    return;

                case 149:
                    this.txtExpV_PS_MMP = (TextBox)target;
                    return;

                case 150:
                    this.txtExpV_PS_MHP = (TextBox)target;
                    return;

                case 151:
                    this.txtExpV_PS_FNP = (TextBox)target;
                    return;

                case 152:
                    this.txtExpV_PS_FMP = (TextBox)target;
                    return;

                case 153:
                    this.txtExpV_PS_FHP = (TextBox)target;
                    return;

                case 154:
                    this.txtExpV_PS_WNP = (TextBox)target;
                    return;

                case 155:
                    this.txtExpV_PS_WMP = (TextBox)target;
                    return;

                case 156:
                    this.txtExpV_PS_WHP = (TextBox)target;
                    return;

                case 157:
                    this.txtExpV_PS_LNP = (TextBox)target;
                    return;

                case 158:
                    this.txtExpV_PS_LMP = (TextBox)target;
                    return;

                case 159:
                    this.txtExpV_PS_LHP = (TextBox)target;
                    return;

                case 160:
                    this.txtExpV_45 = (TextBox)target;
                    return;

                case 161:
                    this.txtExpV_GS_1NP = (TextBox)target;
                    return;

                case 162:
                    this.txtExpV_GS_1MP = (TextBox)target;
                    return;

                case 163:
                    this.txtExpV_GS_1HP = (TextBox)target;
                    return;

                case 164:
                    this.txtExpV_GS_INP = (TextBox)target;
                    return;

                case 165:
                    this.txtExpV_GS_IMP = (TextBox)target;
                    return;

                case 166:
                    this.txtExpV_GS_IHP = (TextBox)target;
                    return;

                case 167:
                    this.txtExpV_GS_ONP = (TextBox)target;
                    return;

                case 168:
                    this.txtExpV_GS_OMP = (TextBox)target;
                    return;

                case 169:
                    this.txtExpV_GS_OHP = (TextBox)target;
                    return;

                case 170:
                    this.txtExpV_F_C = (TextBox)target;
                    return;

                case 171:
                    this.txtExpV_F_M = (TextBox)target;
                    return;

                case 172:
                    this.txtExpV_F_F = (TextBox)target;
                    return;

                case 173:
                    this.txtExpV_F_W = (TextBox)target;
                    return;

                case 174:
                    this.txtExpV_F_L = (TextBox)target;
                    return;

                case 175:
                    this.txtExpV_Pen = (TextBox)target;
                    return;

                case 176:
                    this.txtExpV_GS_OG = (TextBox)target;
                    return;

                case 177:
                    this.txtSpeed1 = (TextBox)target;
                    return;

                case 178:
                    this.txtSpeed2 = (TextBox)target;
                    return;

                case 179:
                    this.txtSpeed3 = (TextBox)target;
                    return;

                case 180:
                    this.chkSpeedPos = (CheckBox)target;
                    return;

                case 181:
                    this.txtSpeed1Pos = (TextBox)target;
                    return;

                case 182:
                    this.txtSpeed2Pos = (TextBox)target;
                    return;

                case 183:
                    this.txtSpeed3Pos = (TextBox)target;
                    return;

                case 184:
                    this.chkSpeedScConc = (CheckBox)target;
                    return;

                case 185:
                    this.txtSpeed1ScConc = (TextBox)target;
                    return;

                case 186:
                    this.txtSpeed2ScConc = (TextBox)target;
                    return;

                case 187:
                    this.txtSpeed3ScConc = (TextBox)target;
                    return;

                case 188:
                    this.chkSpeedBrInt = (CheckBox)target;
                    return;

                case 189:
                    this.txtSpeed1BrInt = (TextBox)target;
                    return;

                case 190:
                    this.txtSpeed2BrInt = (TextBox)target;
                    return;

                case 191:
                    this.txtSpeed3BrInt = (TextBox)target;
                    return;

                case 192:
                    this.chkSpeedDB = (CheckBox)target;
                    return;

                case 193:
                    this.txtSpeed1DB = (TextBox)target;
                    return;

                case 194:
                    this.txtSpeed2DB = (TextBox)target;
                    return;

                case 195:
                    this.txtSpeed3DB = (TextBox)target;
                    return;

                case 196:
                    this.chkSpeedBrAn = (CheckBox)target;
                    return;

                case 197:
                    this.txtSpeed1BrAn = (TextBox)target;
                    return;

                case 198:
                    this.txtSpeed2BrAn = (TextBox)target;
                    return;

                case 199:
                    this.txtSpeed3BrAn = (TextBox)target;
                    return;

                case 200:
                    this.chkSpeedLongKO = (CheckBox)target;
                    return;

                case 201:
                    this.txtSpeed1LongKO = (TextBox)target;
                    return;

                case 202:
                    this.txtSpeed2LongKO = (TextBox)target;
                    return;

                case 203:
                    this.txtSpeed3LongKO = (TextBox)target;
                    return;

                case 204:
                    this.chkSpeedKO = (CheckBox)target;
                    return;

                case 205:
                    this.txtSpeed1KO = (TextBox)target;
                    return;

                case 206:
                    this.txtSpeed2KO = (TextBox)target;
                    return;

                case 207:
                    this.txtSpeed3KO = (TextBox)target;
                    return;

                case 208:
                    this.chkSpeedZD = (CheckBox)target;
                    return;

                case 209:
                    this.txtSpeed1ZD = (TextBox)target;
                    return;

                case 210:
                    this.txtSpeed2ZD = (TextBox)target;
                    return;

                case 211:
                    this.txtSpeed3ZD = (TextBox)target;
                    return;

                case 212:
                    this.chkSpeedPtS = (CheckBox)target;
                    return;

                case 213:
                    this.txtSpeed1PtS = (TextBox)target;
                    return;

                case 214:
                    this.txtSpeed2PtS = (TextBox)target;
                    return;

                case 215:
                    this.txtSpeed3PtS = (TextBox)target;
                    return;

                case 216:
                    this.chkSpeedC = (CheckBox)target;
                    return;

                case 217:
                    this.txtSpeed1C = (TextBox)target;
                    return;

                case 218:
                    this.txtSpeed2C = (TextBox)target;
                    return;

                case 219:
                    this.txtSpeed3C = (TextBox)target;
                    return;

                case 220:
                    this.chkSpeedC2 = (CheckBox)target;
                    return;

                case 221:
                    this.txtSpeed1C2 = (TextBox)target;
                    return;

                case 222:
                    this.txtSpeed2C2 = (TextBox)target;
                    return;

                case 223:
                    this.txtSpeed3C2 = (TextBox)target;
                    return;

                case 224:
                    this.chkSpeedSub = (CheckBox)target;
                    return;

                case 225:
                    this.txtSpeed1Sub = (TextBox)target;
                    return;

                case 226:
                    this.txtSpeed2Sub = (TextBox)target;
                    return;

                case 227:
                    this.txtSpeed3Sub = (TextBox)target;
                    return;

                case 228:
                    this.btnCancel = (Button)target;
                    return;

                case 229:
                    this.btnOk = (Button)target;
                    return;
            }
            this._contentLoaded = true;
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/FootballStats;component/OptionsWnd.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        private void OptionsWnd_Loaded(object sender, RoutedEventArgs e)
        {
            string pauseOption = DataStorage.getSetting("option pause", null);
            if ((((Operators.CompareString(pauseOption, "", false) == 0) || ReferenceEquals(pauseOption, "")) | (Operators.CompareString(pauseOption, "yes", false) == 0)) || ReferenceEquals(pauseOption, "yes"))
            {
                this.optPauseYes.IsChecked = true;
            }
            else if ((Operators.CompareString(pauseOption, "yes2", false) == 0) || ReferenceEquals(pauseOption, "yes2"))
            {
                this.optPauseYes2.IsChecked = true;
            }
            else
            {
                this.optPauseNo.IsChecked = true;
            }
            this.chk2PointsSystem.IsChecked = DataStorage.getSettingBoolean("new2Points", false);
            this.chkSoundOnEvent.IsChecked = DataStorage.getSettingBoolean("soundOnEvent", false);
            this.chkKickoutWarning.IsChecked = DataStorage.getSettingBoolean("warnAboutKickoutsNoStartTimer", false);
            this.chk2Seconds.IsChecked = DataStorage.getSettingBoolean("Possessions2Seconds", false);
            this.chkFadeVideo.IsChecked = DataStorage.getSettingBoolean("fadeVideo", false);
            this.chkWriteEvent.IsChecked = DataStorage.getSettingBoolean("writeEventName", false);
            this.chkKickoutsDB.IsChecked = DataStorage.getSettingBoolean("kickoutsDeadball", false);
            this.chkKickoutsKQ.IsChecked = DataStorage.getSettingBoolean("kickoutsKillerQuarter", false);
            this.chkHurlingSimple.IsChecked = DataStorage.getSettingBoolean("hurlingPosSimple", false);
            this.chkOffScores.IsChecked = DataStorage.getSettingBoolean("offScores", false);
            this.chkShowScoresInVideo.IsChecked = DataStorage.getSettingBoolean("showScoresInVideo", false);
            this.chkRecordOnPitch.IsChecked = DataStorage.getSettingBoolean("recordOnPitch", false);
            this.chkSharedEditing.IsChecked = DataStorage.getSettingBoolean("sharedEditing", false);
            this.chkFullPlayerNames.IsChecked = DataStorage.getSettingBoolean("fullPlayerNames", false);
            this.chkRemoveZeroes.IsChecked = DataStorage.getSettingBoolean("removeZeroes", true);
            this.chkTacklesInBI.IsChecked = DataStorage.getSettingBoolean("tacklesInBI", false);
            this.txtSEAccount.Text = DataStorage.getSetting("sharedEditingAccount", "");
            this.txtStartPos.Text = DataStorage.getSetting("videoDelay_startPos", 10);
            this.txtTotalPos.Text = DataStorage.getSetting("videoDelay_totalPos", 12);
            this.txtStartScConc.Text = DataStorage.getSetting("videoDelay_startScConc", 20);
            this.txtTotalScConc.Text = DataStorage.getSetting("videoDelay_totalScConc", 20);
            this.txtStartBrInt.Text = DataStorage.getSetting("videoDelay_startBrInt", 10);
            this.txtTotalBrInt.Text = DataStorage.getSetting("videoDelay_totalBrInt", 10);
            this.txtStartZD.Text = DataStorage.getSetting("videoDelay_startZD", 3);
            this.txtTotalZD.Text = DataStorage.getSetting("videoDelay_totalZD", 30);
            this.txtStartPosToScore.Text = DataStorage.getSetting("videoDelay_startPosToScore", 3);
            this.txtTotalPosToScore.Text = DataStorage.getSetting("videoDelay_totalPosToScore", 30);
            this.txtStartDeadBall.Text = DataStorage.getSetting("videoDelay_startDeadBall", 3);
            this.txtTotalDeadBall.Text = DataStorage.getSetting("videoDelay_totalDeadBall", 12);
            this.txtStartCustom.Text = DataStorage.getSetting("videoDelay_startCustom", 10);
            this.txtTotalCustom.Text = DataStorage.getSetting("videoDelay_totalCustom", 12);
            this.txtStartBreak.Text = DataStorage.getSetting("videoDelay_startBreak", 10);
            this.txtTotalBreak.Text = DataStorage.getSetting("videoDelay_totalBreak", 12);
            this.txtStartLongKO.Text = DataStorage.getSetting("videoDelay_startLongKO", 10);
            this.txtTotalLongKO.Text = DataStorage.getSetting("videoDelay_totalLongKO", 12);
            this.txtStartKO.Text = DataStorage.getSetting("videoDelay_startKO", 10);
            this.txtTotalKO.Text = DataStorage.getSetting("videoDelay_totalKO", 12);
            this.txtKickoutTime1.Text = DataStorage.getSetting("kickoutTime1", "9.5");
            this.txtKickoutTime2.Text = DataStorage.getSetting("kickoutTime2", "11.5");
            this.txtKickoutTime3.Text = DataStorage.getSetting("kickoutTime3", "11.5");
            this.txtPuckoutTime1.Text = DataStorage.getSetting("puckoutTime1", "-3");
            this.txtPuckoutTime2.Text = DataStorage.getSetting("puckoutTime2", "-7");
            this.txtPuckoutTime3.Text = DataStorage.getSetting("puckoutTime3", "+7");
            this.txtSpeed1.Text = DataStorage.getSetting("videoSpeed1", "0.5");
            this.txtSpeed2.Text = DataStorage.getSetting("videoSpeed2", "2");
            this.txtSpeed3.Text = DataStorage.getSetting("videoSpeed3", "1.5");
            this.chkSpeedPos.IsChecked = DataStorage.getSettingBoolean("videoSpeedPagePos", false);
            this.txtSpeed1Pos.Text = DataStorage.getSetting("videoSpeed1Pos", "0.5");
            this.txtSpeed2Pos.Text = DataStorage.getSetting("videoSpeed2Pos", "2");
            this.txtSpeed3Pos.Text = DataStorage.getSetting("videoSpeed3Pos", "1.5");
            this.chkSpeedScConc.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageScConc", false);
            this.txtSpeed1ScConc.Text = DataStorage.getSetting("videoSpeed1ScConc", "0.5");
            this.txtSpeed2ScConc.Text = DataStorage.getSetting("videoSpeed2ScConc", "2");
            this.txtSpeed3ScConc.Text = DataStorage.getSetting("videoSpeed3ScConc", "1.5");
            this.chkSpeedBrInt.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageBrInt", false);
            this.txtSpeed1BrInt.Text = DataStorage.getSetting("videoSpeed1BrInt", "0.5");
            this.txtSpeed2BrInt.Text = DataStorage.getSetting("videoSpeed2BrInt", "2");
            this.txtSpeed3BrInt.Text = DataStorage.getSetting("videoSpeed3BrInt", "1.5");
            this.chkSpeedDB.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageDB", false);
            this.txtSpeed1DB.Text = DataStorage.getSetting("videoSpeed1DB", "0.5");
            this.txtSpeed2DB.Text = DataStorage.getSetting("videoSpeed2DB", "2");
            this.txtSpeed3DB.Text = DataStorage.getSetting("videoSpeed3DB", "1.5");
            this.chkSpeedBrAn.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageBrAn", false);
            this.txtSpeed1BrAn.Text = DataStorage.getSetting("videoSpeed1BrAn", "0.5");
            this.txtSpeed2BrAn.Text = DataStorage.getSetting("videoSpeed2BrAn", "2");
            this.txtSpeed3BrAn.Text = DataStorage.getSetting("videoSpeed3BrAn", "1.5");
            this.chkSpeedLongKO.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageLongKO", false);
            this.txtSpeed1LongKO.Text = DataStorage.getSetting("videoSpeed1LongKO", "0.5");
            this.txtSpeed2LongKO.Text = DataStorage.getSetting("videoSpeed2LongKO", "2");
            this.txtSpeed3LongKO.Text = DataStorage.getSetting("videoSpeed3LongKO", "1.5");
            this.chkSpeedKO.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageKO", false);
            this.txtSpeed1KO.Text = DataStorage.getSetting("videoSpeed1KO", "0.5");
            this.txtSpeed2KO.Text = DataStorage.getSetting("videoSpeed2KO", "2");
            this.txtSpeed3KO.Text = DataStorage.getSetting("videoSpeed3KO", "1.5");
            this.chkSpeedZD.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageZD", false);
            this.txtSpeed1ZD.Text = DataStorage.getSetting("videoSpeed1ZD", "0.5");
            this.txtSpeed2ZD.Text = DataStorage.getSetting("videoSpeed2ZD", "2");
            this.txtSpeed3ZD.Text = DataStorage.getSetting("videoSpeed3ZD", "1.5");
            this.chkSpeedPtS.IsChecked = DataStorage.getSettingBoolean("videoSpeedPagePtS", false);
            this.txtSpeed1PtS.Text = DataStorage.getSetting("videoSpeed1PtS", "0.5");
            this.txtSpeed2PtS.Text = DataStorage.getSetting("videoSpeed2PtS", "2");
            this.txtSpeed3PtS.Text = DataStorage.getSetting("videoSpeed3PtS", "1.5");
            this.chkSpeedC.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageC", false);
            this.txtSpeed1C.Text = DataStorage.getSetting("videoSpeed1C", "0.5");
            this.txtSpeed2C.Text = DataStorage.getSetting("videoSpeed2C", "2");
            this.txtSpeed3C.Text = DataStorage.getSetting("videoSpeed3C", "1.5");
            this.chkSpeedC2.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageC2", false);
            this.txtSpeed1C2.Text = DataStorage.getSetting("videoSpeed1C2", "0.5");
            this.txtSpeed2C2.Text = DataStorage.getSetting("videoSpeed2C2", "2");
            this.txtSpeed3C2.Text = DataStorage.getSetting("videoSpeed3C2", "1.5");
            this.chkSpeedSub.IsChecked = DataStorage.getSettingBoolean("videoSpeedPageSub", false);
            this.txtSpeed1Sub.Text = DataStorage.getSetting("videoSpeed1Sub", "0.5");
            this.txtSpeed2Sub.Text = DataStorage.getSetting("videoSpeed2Sub", "2");
            this.txtSpeed3Sub.Text = DataStorage.getSetting("videoSpeed3Sub", "1.5");
            this.txtScorePosN.Text = DataStorage.getSetting("scorePosN", 1);
            this.txtScorePosMP.Text = DataStorage.getSetting("scorePosMP", 1);
            this.txtScorePosLP.Text = DataStorage.getSetting("scorePosLP", 1);
            this.txtScorePosFF.Text = DataStorage.getSetting("scorePosFF", 1);
            this.txtScorePosPP.Text = DataStorage.getSetting("scorePosPP", 1);
            this.txtScorePosPPSF.Text = DataStorage.getSetting("scorePosPPSF", 1);
            this.txtScorePosPPP.Text = DataStorage.getSetting("scorePosPPP", 1);
            this.txtScorePosPPG.Text = DataStorage.getSetting("scorePosPPG", 1);
            this.txtScorePosPPFP.Text = DataStorage.getSetting("scorePosPPFP", 1);
            this.txtScorePosNG.Text = DataStorage.getSetting("scorePosNG", 1);
            this.txtScorePosNGX.Text = DataStorage.getSetting("scorePosNGX", 1);
            this.txtScorePosW.Text = DataStorage.getSetting("scorePosW", 1);
            this.txtScorePosSA.Text = DataStorage.getSetting("scorePosSA", 1);
            this.txtScorePosGS.Text = DataStorage.getSetting("scorePosGS", 1);
            this.txtScorePosLB.Text = DataStorage.getSetting("scorePosLB", 1);
            this.txtScoreLongKOWC.Text = DataStorage.getSetting("scoreLongKOWC", 1);
            this.txtScoreLongKOLC.Text = DataStorage.getSetting("scoreLongKOLC", 1);
            this.txtScoreLongKOWB.Text = DataStorage.getSetting("scoreLongKOWB", 1);
            this.txtScoreLongKOLB.Text = DataStorage.getSetting("scoreLongKOLB", 1);
            this.txtScoreScConcG.Text = DataStorage.getSetting("scoreScConcG", 1);
            this.txtScoreScConcP.Text = DataStorage.getSetting("scoreScConcP", 1);
            this.txtScoreScConcPen.Text = DataStorage.getSetting("scoreScConcPen", 1);
            this.txtScoreScConc45.Text = DataStorage.getSetting("scoreScConc45", 1);
            this.txtScoreScConcSCF.Text = DataStorage.getSetting("scoreScConcSCF", 1);
            this.txtScoreBrIntB1.Text = DataStorage.getSetting("scoreBrIntB1", 1);
            this.txtScoreBrIntB2.Text = DataStorage.getSetting("scoreBrIntB2", 1);
            this.txtScoreBrIntF.Text = DataStorage.getSetting("scoreBrIntF", 1);
            this.txtScoreBrIntDis.Text = DataStorage.getSetting("scoreBrIntDis", 1);
            this.txtScoreBrIntInt.Text = DataStorage.getSetting("scoreBrIntInt", 1);
            this.txtScoreBrAnW.Text = DataStorage.getSetting("scoreBrAnW", 1);
            this.txtScoreBrAnL.Text = DataStorage.getSetting("scoreBrAnL", 1);
            this.txtScoreHPosScP.Text = DataStorage.getSetting("scoreHPosScP", 1);
            this.txtscoreHPosScG.Text = DataStorage.getSetting("scoreHPosScG", 1);
            this.txtscoreHPosScFr.Text = DataStorage.getSetting("scoreHPosScFr", 1);
            this.txtscoreHPos65.Text = DataStorage.getSetting("scoreHPos65", 1);
            this.txtscoreHPosL5050.Text = DataStorage.getSetting("scoreHPosL5050", 1);
            this.txtscoreHPosStFr.Text = DataStorage.getSetting("scoreHPosStFr", 1);
            this.txtscoreHPosStL.Text = DataStorage.getSetting("scoreHPosStL", 1);
            this.txtscoreHPosSB.Text = DataStorage.getSetting("scoreHPosSB", 1);
            this.txtscoreHPosDP.Text = DataStorage.getSetting("scoreHPosDP", 1);
            this.txtscoreHPosHPL.Text = DataStorage.getSetting("scoreHPosHPL", 1);
            this.txtscoreHPosHPPr.Text = DataStorage.getSetting("scoreHPosHPPr", 1);
            this.txtscoreHPosHPFr.Text = DataStorage.getSetting("scoreHPosHPFr", 1);
            this.txtscoreHPosBL.Text = DataStorage.getSetting("scoreHPosBL", 1);
            this.txtscoreHPosFF.Text = DataStorage.getSetting("scoreHPosFF", 1);
            this.txtscoreHPosFB.Text = DataStorage.getSetting("scoreHPosFB", 1);
            this.txtscoreHPosWM.Text = DataStorage.getSetting("scoreHPosWM", 1);
            this.txtscoreHPosStBL.Text = DataStorage.getSetting("scoreHPosStBL", 1);
            this.txtscoreHPosSlBL.Text = DataStorage.getSetting("scoreHPosSlBL", 1);
            this.txtscoreHPosFBL.Text = DataStorage.getSetting("scoreHPosFBL", 1);
            this.txtscoreHPosStBCL.Text = DataStorage.getSetting("scoreHPosStBCL", 1);
            this.txtscoreHPosSlBCL.Text = DataStorage.getSetting("scoreHPosSlBCL", 1);
            this.txtscoreHPosFBCL.Text = DataStorage.getSetting("scoreHPosFBCL", 1);
            this.txtscoreHPosHPR.Text = DataStorage.getSetting("scoreHPosHPR", 1);
            this.txtscoreHPosHBUC.Text = DataStorage.getSetting("scoreHPosHBUC", 1);
            this.txtscoreHPosHBSC.Text = DataStorage.getSetting("scoreHPosHBSC", 1);
            this.txtscoreHPosHBCWB.Text = DataStorage.getSetting("scoreHPosHBCWB", 1);
            this.txtscoreHPosHBCWC.Text = DataStorage.getSetting("scoreHPosHBCWC", 1);
            this.txtscoreHPosHBCLB.Text = DataStorage.getSetting("scoreHPosHBCLB", 1);
            this.txtscoreHPosHBCLC.Text = DataStorage.getSetting("scoreHPosHBCLC", 1);
            this.txtscoreHPosGS.Text = DataStorage.getSetting("scoreHPosGS", 1);
            this.txtscoreHPosSnig.Text = DataStorage.getSetting("scoreHPosSnig", 1);
            this.txtscoreHPosLS5050L.Text = DataStorage.getSetting("scoreHPosLS5050L", 1);
            this.txtExpV_PS_CNP.Text = DataStorage.getSetting("expectedValue_PS_CNP", "60");
            this.txtExpV_PS_CMP.Text = DataStorage.getSetting("expectedValue_PS_CMP", "60");
            this.txtExpV_PS_CHP.Text = DataStorage.getSetting("expectedValue_PS_CHP", "60");
            this.txtExpV_PS_MNP.Text = DataStorage.getSetting("expectedValue_PS_MNP", "60");
            this.txtExpV_PS_MMP.Text = DataStorage.getSetting("expectedValue_PS_MMP", "60");
            this.txtExpV_PS_MHP.Text = DataStorage.getSetting("expectedValue_PS_MHP", "60");
            this.txtExpV_PS_FNP.Text = DataStorage.getSetting("expectedValue_PS_FNP", "60");
            this.txtExpV_PS_FMP.Text = DataStorage.getSetting("expectedValue_PS_FMP", "60");
            this.txtExpV_PS_FHP.Text = DataStorage.getSetting("expectedValue_PS_FHP", "60");
            this.txtExpV_PS_WNP.Text = DataStorage.getSetting("expectedValue_PS_WNP", "60");
            this.txtExpV_PS_WMP.Text = DataStorage.getSetting("expectedValue_PS_WMP", "60");
            this.txtExpV_PS_WHP.Text = DataStorage.getSetting("expectedValue_PS_WHP", "60");
            this.txtExpV_PS_LNP.Text = DataStorage.getSetting("expectedValue_PS_LNP", "60");
            this.txtExpV_PS_LMP.Text = DataStorage.getSetting("expectedValue_PS_LMP", "60");
            this.txtExpV_PS_LHP.Text = DataStorage.getSetting("expectedValue_PS_LHP", "60");
            this.txtExpV_GS_1NP.Text = DataStorage.getSetting("expectedValue_GS_1NP", "60");
            this.txtExpV_GS_1MP.Text = DataStorage.getSetting("expectedValue_GS_1MP", "60");
            this.txtExpV_GS_1HP.Text = DataStorage.getSetting("expectedValue_GS_1HP", "60");
            this.txtExpV_GS_INP.Text = DataStorage.getSetting("expectedValue_GS_INP", "60");
            this.txtExpV_GS_IMP.Text = DataStorage.getSetting("expectedValue_GS_IMP", "60");
            this.txtExpV_GS_IHP.Text = DataStorage.getSetting("expectedValue_GS_IHP", "60");
            this.txtExpV_GS_ONP.Text = DataStorage.getSetting("expectedValue_GS_ONP", "60");
            this.txtExpV_GS_OMP.Text = DataStorage.getSetting("expectedValue_GS_OMP", "60");
            this.txtExpV_GS_OHP.Text = DataStorage.getSetting("expectedValue_GS_OHP", "60");
            this.txtExpV_F_C.Text = DataStorage.getSetting("expectedValue_F_C", "60");
            this.txtExpV_F_M.Text = DataStorage.getSetting("expectedValue_F_M", "60");
            this.txtExpV_F_F.Text = DataStorage.getSetting("expectedValue_F_F", "60");
            this.txtExpV_F_W.Text = DataStorage.getSetting("expectedValue_F_W", "60");
            this.txtExpV_F_L.Text = DataStorage.getSetting("expectedValue_F_L", "60");
            this.txtExpV_Pen.Text = DataStorage.getSetting("expectedValue_Pen", "60");
            this.txtExpV_GS_OG.Text = DataStorage.getSetting("expectedValue_GS_OG", "60");
            this.txtExpV_45.Text = DataStorage.getSetting("expectedValue_45", "50");
            this.lblRegister.Content = Window1.license.niceKeyTypeName + " version, expires on " + Window1.license.expirationDate;
            this.lblBuild.Content = "GaaProStats (updated " + Utils.ConvertDate(My.Resources.Resources.BuildDate) + ")";
        }

        internal virtual Button btnCancel
        {
            [CompilerGenerated]
            get
            {
                return this._btnCancel;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnCancel_Click);
                if (this._btnCancel != null)
                {
                    this._btnCancel.Click -= handler;
                }
                this._btnCancel = value;
                if (this._btnCancel != null)
                {
                    this._btnCancel.Click += handler;
                }
            }
        }

        internal virtual Button btnDataFolder
        {
            [CompilerGenerated]
            get
            {
                return this._btnDataFolder;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnDataFolder_Click);
                if (this._btnDataFolder != null)
                {
                    this._btnDataFolder.Click -= handler;
                }
                this._btnDataFolder = value;
                if (this._btnDataFolder != null)
                {
                    this._btnDataFolder.Click += handler;
                }
            }
        }

        internal virtual Button btnNew
        {
            [CompilerGenerated]
            get
            {
                return this._btnNew;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnNew_Click);
                if (this._btnNew != null)
                {
                    this._btnNew.Click -= handler;
                }
                this._btnNew = value;
                if (this._btnNew != null)
                {
                    this._btnNew.Click += handler;
                }
            }
        }

        internal virtual Button btnNewKey
        {
            [CompilerGenerated]
            get
            {
                return this._btnNewKey;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnNewKey_Click);
                if (this._btnNewKey != null)
                {
                    this._btnNewKey.Click -= handler;
                }
                this._btnNewKey = value;
                if (this._btnNewKey != null)
                {
                    this._btnNewKey.Click += handler;
                }
            }
        }

        internal virtual Button btnOk
        {
            [CompilerGenerated]
            get
            {
                return this._btnOk;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnOk_Click);
                if (this._btnOk != null)
                {
                    this._btnOk.Click -= handler;
                }
                this._btnOk = value;
                if (this._btnOk != null)
                {
                    this._btnOk.Click += handler;
                }
            }
        }

        internal virtual Button btnShareMatch
        {
            [CompilerGenerated]
            get
            {
                return this._btnShareMatch;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                RoutedEventHandler handler = new RoutedEventHandler(this.btnShareMatch_Click);
                if (this._btnShareMatch != null)
                {
                    this._btnShareMatch.Click -= handler;
                }
                this._btnShareMatch = value;
                if (this._btnShareMatch != null)
                {
                    this._btnShareMatch.Click += handler;
                }
            }
        }

        internal virtual CheckBox chk2PointsSystem
        {
            [CompilerGenerated]
            get
            {
                return this._chk2PointsSystem;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chk2PointsSystem = value;
            }
        }

        internal virtual CheckBox chk2Seconds
        {
            [CompilerGenerated]
            get
            {
                return this._chk2Seconds;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chk2Seconds = value;
            }
        }

        internal virtual CheckBox chkFadeVideo
        {
            [CompilerGenerated]
            get
            {
                return this._chkFadeVideo;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkFadeVideo = value;
            }
        }

        internal virtual CheckBox chkFullPlayerNames
        {
            [CompilerGenerated]
            get
            {
                return this._chkFullPlayerNames;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkFullPlayerNames = value;
            }
        }

        internal virtual CheckBox chkHurlingSimple
        {
            [CompilerGenerated]
            get
            {
                return this._chkHurlingSimple;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkHurlingSimple = value;
            }
        }

        internal virtual CheckBox chkKickoutsDB
        {
            [CompilerGenerated]
            get
            {
                return this._chkKickoutsDB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkKickoutsDB = value;
            }
        }

        internal virtual CheckBox chkKickoutsKQ
        {
            [CompilerGenerated]
            get
            {
                return this._chkKickoutsKQ;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkKickoutsKQ = value;
            }
        }

        internal virtual CheckBox chkKickoutWarning
        {
            [CompilerGenerated]
            get
            {
                return this._chkKickoutWarning;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkKickoutWarning = value;
            }
        }

        internal virtual CheckBox chkOffScores
        {
            [CompilerGenerated]
            get
            {
                return this._chkOffScores;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkOffScores = value;
            }
        }

        internal virtual CheckBox chkRecordOnPitch
        {
            [CompilerGenerated]
            get
            {
                return this._chkRecordOnPitch;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkRecordOnPitch = value;
            }
        }

        internal virtual CheckBox chkRemoveZeroes
        {
            [CompilerGenerated]
            get
            {
                return this._chkRemoveZeroes;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkRemoveZeroes = value;
            }
        }

        internal virtual CheckBox chkShowScoresInVideo
        {
            [CompilerGenerated]
            get
            {
                return this._chkShowScoresInVideo;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkShowScoresInVideo = value;
            }
        }

        internal virtual CheckBox chkSharedEditing
        {
            [CompilerGenerated]
            get
            {
                return this._chkSharedEditing;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSharedEditing = value;
            }
        }

        internal virtual CheckBox chkSoundOnEvent
        {
            [CompilerGenerated]
            get
            {
                return this._chkSoundOnEvent;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSoundOnEvent = value;
            }
        }

        internal virtual CheckBox chkSpeedBrAn
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedBrAn;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedBrAn = value;
            }
        }

        internal virtual CheckBox chkSpeedBrInt
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedBrInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedBrInt = value;
            }
        }

        internal virtual CheckBox chkSpeedC
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedC = value;
            }
        }

        internal virtual CheckBox chkSpeedC2
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedC2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedC2 = value;
            }
        }

        internal virtual CheckBox chkSpeedDB
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedDB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedDB = value;
            }
        }

        internal virtual CheckBox chkSpeedKO
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedKO = value;
            }
        }

        internal virtual CheckBox chkSpeedLongKO
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedLongKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedLongKO = value;
            }
        }

        internal virtual CheckBox chkSpeedPos
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedPos;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedPos = value;
            }
        }

        internal virtual CheckBox chkSpeedPtS
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedPtS;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedPtS = value;
            }
        }

        internal virtual CheckBox chkSpeedScConc
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedScConc;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedScConc = value;
            }
        }

        internal virtual CheckBox chkSpeedSub
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedSub;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedSub = value;
            }
        }

        internal virtual CheckBox chkSpeedZD
        {
            [CompilerGenerated]
            get
            {
                return this._chkSpeedZD;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkSpeedZD = value;
            }
        }

        internal virtual CheckBox chkTacklesInBI
        {
            [CompilerGenerated]
            get
            {
                return this._chkTacklesInBI;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkTacklesInBI = value;
            }
        }

        internal virtual CheckBox chkWriteEvent
        {
            [CompilerGenerated]
            get
            {
                return this._chkWriteEvent;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._chkWriteEvent = value;
            }
        }

        internal virtual Label Label10
        {
            [CompilerGenerated]
            get
            {
                return this._Label10;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label10 = value;
            }
        }

        internal virtual Label Label11
        {
            [CompilerGenerated]
            get
            {
                return this._Label11;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label11 = value;
            }
        }

        internal virtual Label Label12
        {
            [CompilerGenerated]
            get
            {
                return this._Label12;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label12 = value;
            }
        }

        internal virtual Label Label13
        {
            [CompilerGenerated]
            get
            {
                return this._Label13;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label13 = value;
            }
        }

        internal virtual Label Label14
        {
            [CompilerGenerated]
            get
            {
                return this._Label14;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label14 = value;
            }
        }

        internal virtual Label Label15
        {
            [CompilerGenerated]
            get
            {
                return this._Label15;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label15 = value;
            }
        }

        internal virtual Label Label16
        {
            [CompilerGenerated]
            get
            {
                return this._Label16;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label16 = value;
            }
        }

        internal virtual Label Label17
        {
            [CompilerGenerated]
            get
            {
                return this._Label17;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label17 = value;
            }
        }

        internal virtual Label Label19
        {
            [CompilerGenerated]
            get
            {
                return this._Label19;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label19 = value;
            }
        }

        internal virtual Label Label20
        {
            [CompilerGenerated]
            get
            {
                return this._Label20;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label20 = value;
            }
        }

        internal virtual Label Label23
        {
            [CompilerGenerated]
            get
            {
                return this._Label23;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label23 = value;
            }
        }

        internal virtual Label Label24
        {
            [CompilerGenerated]
            get
            {
                return this._Label24;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label24 = value;
            }
        }

        internal virtual Label Label25
        {
            [CompilerGenerated]
            get
            {
                return this._Label25;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label25 = value;
            }
        }

        internal virtual Label Label26
        {
            [CompilerGenerated]
            get
            {
                return this._Label26;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label26 = value;
            }
        }

        internal virtual Label Label27
        {
            [CompilerGenerated]
            get
            {
                return this._Label27;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label27 = value;
            }
        }

        internal virtual Label Label28
        {
            [CompilerGenerated]
            get
            {
                return this._Label28;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label28 = value;
            }
        }

        internal virtual Label Label3
        {
            [CompilerGenerated]
            get
            {
                return this._Label3;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Label Label30
        {
            [CompilerGenerated]
            get
            {
                return this._Label30;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label30 = value;
            }
        }

        internal virtual Label Label31
        {
            [CompilerGenerated]
            get
            {
                return this._Label31;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label31 = value;
            }
        }

        internal virtual Label Label32
        {
            [CompilerGenerated]
            get
            {
                return this._Label32;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label32 = value;
            }
        }

        internal virtual Label Label33
        {
            [CompilerGenerated]
            get
            {
                return this._Label33;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label33 = value;
            }
        }

        internal virtual Label Label4
        {
            [CompilerGenerated]
            get
            {
                return this._Label4;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual Label Label5
        {
            [CompilerGenerated]
            get
            {
                return this._Label5;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual Label Label6
        {
            [CompilerGenerated]
            get
            {
                return this._Label6;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual Label Label7
        {
            [CompilerGenerated]
            get
            {
                return this._Label7;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label7 = value;
            }
        }

        internal virtual Label Label8
        {
            [CompilerGenerated]
            get
            {
                return this._Label8;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label8 = value;
            }
        }

        internal virtual Label Label9
        {
            [CompilerGenerated]
            get
            {
                return this._Label9;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label9 = value;
            }
        }

        internal virtual Label lblBuild
        {
            [CompilerGenerated]
            get
            {
                return this._lblBuild;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblBuild = value;
            }
        }

        internal virtual Label lblRegister
        {
            [CompilerGenerated]
            get
            {
                return this._lblRegister;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblRegister = value;
            }
        }

        internal virtual RadioButton optPauseNo
        {
            [CompilerGenerated]
            get
            {
                return this._optPauseNo;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._optPauseNo = value;
            }
        }

        internal virtual RadioButton optPauseYes
        {
            [CompilerGenerated]
            get
            {
                return this._optPauseYes;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._optPauseYes = value;
            }
        }

        internal virtual RadioButton optPauseYes2
        {
            [CompilerGenerated]
            get
            {
                return this._optPauseYes2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._optPauseYes2 = value;
            }
        }

        internal virtual TabControl tabOptionsMain
        {
            [CompilerGenerated]
            get
            {
                return this._tabOptionsMain;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tabOptionsMain = value;
            }
        }

        internal virtual TextBox txtExpV_45
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_45;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_45 = value;
            }
        }

        internal virtual TextBox txtExpV_F_C
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_F_C;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_F_C = value;
            }
        }

        internal virtual TextBox txtExpV_F_F
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_F_F;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_F_F = value;
            }
        }

        internal virtual TextBox txtExpV_F_L
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_F_L;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_F_L = value;
            }
        }

        internal virtual TextBox txtExpV_F_M
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_F_M;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_F_M = value;
            }
        }

        internal virtual TextBox txtExpV_F_W
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_F_W;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_F_W = value;
            }
        }

        internal virtual TextBox txtExpV_GS_1HP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_1HP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_1HP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_1MP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_1MP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_1MP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_1NP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_1NP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_1NP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_IHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_IHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_IHP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_IMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_IMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_IMP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_INP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_INP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_INP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_OG
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_OG;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_OG = value;
            }
        }

        internal virtual TextBox txtExpV_GS_OHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_OHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_OHP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_OMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_OMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_OMP = value;
            }
        }

        internal virtual TextBox txtExpV_GS_ONP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_GS_ONP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_GS_ONP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_CHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_CHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_CHP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_CMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_CMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_CMP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_CNP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_CNP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_CNP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_FHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_FHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_FHP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_FMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_FMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_FMP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_FNP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_FNP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_FNP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_LHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_LHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_LHP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_LMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_LMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_LMP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_LNP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_LNP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_LNP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_MHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_MHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_MHP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_MMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_MMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_MMP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_MNP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_MNP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_MNP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_WHP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_WHP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_WHP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_WMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_WMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_WMP = value;
            }
        }

        internal virtual TextBox txtExpV_PS_WNP
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_PS_WNP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_PS_WNP = value;
            }
        }

        internal virtual TextBox txtExpV_Pen
        {
            [CompilerGenerated]
            get
            {
                return this._txtExpV_Pen;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtExpV_Pen = value;
            }
        }

        internal virtual TextBox txtKickoutTime1
        {
            [CompilerGenerated]
            get
            {
                return this._txtKickoutTime1;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtKickoutTime1 = value;
            }
        }

        internal virtual TextBox txtKickoutTime2
        {
            [CompilerGenerated]
            get
            {
                return this._txtKickoutTime2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtKickoutTime2 = value;
            }
        }

        internal virtual TextBox txtKickoutTime3
        {
            [CompilerGenerated]
            get
            {
                return this._txtKickoutTime3;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtKickoutTime3 = value;
            }
        }

        internal virtual TextBox txtPuckoutTime1
        {
            [CompilerGenerated]
            get
            {
                return this._txtPuckoutTime1;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtPuckoutTime1 = value;
            }
        }

        internal virtual TextBox txtPuckoutTime2
        {
            [CompilerGenerated]
            get
            {
                return this._txtPuckoutTime2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtPuckoutTime2 = value;
            }
        }

        internal virtual TextBox txtPuckoutTime3
        {
            [CompilerGenerated]
            get
            {
                return this._txtPuckoutTime3;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtPuckoutTime3 = value;
            }
        }

        internal virtual TextBox txtScoreBrAnL
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrAnL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrAnL = value;
            }
        }

        internal virtual TextBox txtScoreBrAnW
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrAnW;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrAnW = value;
            }
        }

        internal virtual TextBox txtScoreBrIntB1
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrIntB1;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrIntB1 = value;
            }
        }

        internal virtual TextBox txtScoreBrIntB2
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrIntB2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrIntB2 = value;
            }
        }

        internal virtual TextBox txtScoreBrIntDis
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrIntDis;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrIntDis = value;
            }
        }

        internal virtual TextBox txtScoreBrIntF
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrIntF;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrIntF = value;
            }
        }

        internal virtual TextBox txtScoreBrIntInt
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreBrIntInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreBrIntInt = value;
            }
        }

        internal virtual TextBox txtScoreHPosScP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreHPosScP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreHPosScP = value;
            }
        }

        internal virtual TextBox txtScoreLongKOLB
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreLongKOLB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreLongKOLB = value;
            }
        }

        internal virtual TextBox txtScoreLongKOLC
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreLongKOLC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreLongKOLC = value;
            }
        }

        internal virtual TextBox txtScoreLongKOWB
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreLongKOWB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreLongKOWB = value;
            }
        }

        internal virtual TextBox txtScoreLongKOWC
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreLongKOWC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreLongKOWC = value;
            }
        }

        internal virtual TextBox txtScorePosFF
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosFF;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosFF = value;
            }
        }

        internal virtual TextBox txtScorePosGS
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosGS;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosGS = value;
            }
        }

        internal virtual TextBox txtScorePosLB
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosLB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosLB = value;
            }
        }

        internal virtual TextBox txtScorePosLP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosLP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosLP = value;
            }
        }

        internal virtual TextBox txtScorePosMP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosMP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosMP = value;
            }
        }

        internal virtual TextBox txtScorePosN
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosN;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosN = value;
            }
        }

        internal virtual TextBox txtScorePosNG
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosNG;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosNG = value;
            }
        }

        internal virtual TextBox txtScorePosNGX
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosNGX;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosNGX = value;
            }
        }

        internal virtual TextBox txtScorePosPP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosPP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosPP = value;
            }
        }

        internal virtual TextBox txtScorePosPPFP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosPPFP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosPPFP = value;
            }
        }

        internal virtual TextBox txtScorePosPPG
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosPPG;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosPPG = value;
            }
        }

        internal virtual TextBox txtScorePosPPP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosPPP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosPPP = value;
            }
        }

        internal virtual TextBox txtScorePosPPSF
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosPPSF;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosPPSF = value;
            }
        }

        internal virtual TextBox txtScorePosSA
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosSA;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosSA = value;
            }
        }

        internal virtual TextBox txtScorePosW
        {
            [CompilerGenerated]
            get
            {
                return this._txtScorePosW;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScorePosW = value;
            }
        }

        internal virtual TextBox txtScoreScConc45
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreScConc45;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreScConc45 = value;
            }
        }

        internal virtual TextBox txtScoreScConcG
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreScConcG;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreScConcG = value;
            }
        }

        internal virtual TextBox txtScoreScConcP
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreScConcP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreScConcP = value;
            }
        }

        internal virtual TextBox txtScoreScConcPen
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreScConcPen;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreScConcPen = value;
            }
        }

        internal virtual TextBox txtScoreScConcSCF
        {
            [CompilerGenerated]
            get
            {
                return this._txtScoreScConcSCF;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtScoreScConcSCF = value;
            }
        }

        internal virtual TextBox txtSEAccount
        {
            [CompilerGenerated]
            get
            {
                return this._txtSEAccount;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSEAccount = value;
            }
        }

        internal virtual TextBox txtSpeed1
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1 = value;
            }
        }

        internal virtual TextBox txtSpeed1BrAn
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1BrAn;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1BrAn = value;
            }
        }

        internal virtual TextBox txtSpeed1BrInt
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1BrInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1BrInt = value;
            }
        }

        internal virtual TextBox txtSpeed1C
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1C;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1C = value;
            }
        }

        internal virtual TextBox txtSpeed1C2
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1C2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1C2 = value;
            }
        }

        internal virtual TextBox txtSpeed1DB
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1DB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1DB = value;
            }
        }

        internal virtual TextBox txtSpeed1KO
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1KO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1KO = value;
            }
        }

        internal virtual TextBox txtSpeed1LongKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1LongKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1LongKO = value;
            }
        }

        internal virtual TextBox txtSpeed1Pos
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1Pos;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1Pos = value;
            }
        }

        internal virtual TextBox txtSpeed1PtS
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1PtS;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1PtS = value;
            }
        }

        internal virtual TextBox txtSpeed1ScConc
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1ScConc;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1ScConc = value;
            }
        }

        internal virtual TextBox txtSpeed1Sub
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1Sub;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1Sub = value;
            }
        }

        internal virtual TextBox txtSpeed1ZD
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed1ZD;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed1ZD = value;
            }
        }

        internal virtual TextBox txtSpeed2
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2 = value;
            }
        }

        internal virtual TextBox txtSpeed2BrAn
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2BrAn;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2BrAn = value;
            }
        }

        internal virtual TextBox txtSpeed2BrInt
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2BrInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2BrInt = value;
            }
        }

        internal virtual TextBox txtSpeed2C
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2C;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2C = value;
            }
        }

        internal virtual TextBox txtSpeed2C2
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2C2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2C2 = value;
            }
        }

        internal virtual TextBox txtSpeed2DB
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2DB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2DB = value;
            }
        }

        internal virtual TextBox txtSpeed2KO
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2KO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2KO = value;
            }
        }

        internal virtual TextBox txtSpeed2LongKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2LongKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2LongKO = value;
            }
        }

        internal virtual TextBox txtSpeed2Pos
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2Pos;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2Pos = value;
            }
        }

        internal virtual TextBox txtSpeed2PtS
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2PtS;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2PtS = value;
            }
        }

        internal virtual TextBox txtSpeed2ScConc
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2ScConc;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2ScConc = value;
            }
        }

        internal virtual TextBox txtSpeed2Sub
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2Sub;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2Sub = value;
            }
        }

        internal virtual TextBox txtSpeed2ZD
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed2ZD;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed2ZD = value;
            }
        }

        internal virtual TextBox txtSpeed3
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3 = value;
            }
        }

        internal virtual TextBox txtSpeed3BrAn
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3BrAn;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3BrAn = value;
            }
        }

        internal virtual TextBox txtSpeed3BrInt
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3BrInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3BrInt = value;
            }
        }

        internal virtual TextBox txtSpeed3C
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3C;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3C = value;
            }
        }

        internal virtual TextBox txtSpeed3C2
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3C2;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3C2 = value;
            }
        }

        internal virtual TextBox txtSpeed3DB
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3DB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3DB = value;
            }
        }

        internal virtual TextBox txtSpeed3KO
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3KO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3KO = value;
            }
        }

        internal virtual TextBox txtSpeed3LongKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3LongKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3LongKO = value;
            }
        }

        internal virtual TextBox txtSpeed3Pos
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3Pos;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3Pos = value;
            }
        }

        internal virtual TextBox txtSpeed3PtS
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3PtS;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3PtS = value;
            }
        }

        internal virtual TextBox txtSpeed3ScConc
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3ScConc;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3ScConc = value;
            }
        }

        internal virtual TextBox txtSpeed3Sub
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3Sub;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3Sub = value;
            }
        }

        internal virtual TextBox txtSpeed3ZD
        {
            [CompilerGenerated]
            get
            {
                return this._txtSpeed3ZD;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSpeed3ZD = value;
            }
        }

        internal virtual TextBox txtStartBrInt
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartBrInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartBrInt = value;
            }
        }

        internal virtual TextBox txtStartBreak
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartBreak;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartBreak = value;
            }
        }

        internal virtual TextBox txtStartCustom
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartCustom;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartCustom = value;
            }
        }

        internal virtual TextBox txtStartDeadBall
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartDeadBall;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartDeadBall = value;
            }
        }

        internal virtual TextBox txtStartKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartKO = value;
            }
        }

        internal virtual TextBox txtStartLongKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartLongKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartLongKO = value;
            }
        }

        internal virtual TextBox txtStartPos
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartPos;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartPos = value;
            }
        }

        internal virtual TextBox txtStartPosToScore
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartPosToScore;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartPosToScore = value;
            }
        }

        internal virtual TextBox txtStartScConc
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartScConc;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartScConc = value;
            }
        }

        internal virtual TextBox txtStartZD
        {
            [CompilerGenerated]
            get
            {
                return this._txtStartZD;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtStartZD = value;
            }
        }

        internal virtual TextBox txtTotalBrInt
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalBrInt;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalBrInt = value;
            }
        }

        internal virtual TextBox txtTotalBreak
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalBreak;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalBreak = value;
            }
        }

        internal virtual TextBox txtTotalCustom
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalCustom;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalCustom = value;
            }
        }

        internal virtual TextBox txtTotalDeadBall
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalDeadBall;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalDeadBall = value;
            }
        }

        internal virtual TextBox txtTotalKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalKO = value;
            }
        }

        internal virtual TextBox txtTotalLongKO
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalLongKO;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalLongKO = value;
            }
        }

        internal virtual TextBox txtTotalPos
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalPos;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalPos = value;
            }
        }

        internal virtual TextBox txtTotalPosToScore
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalPosToScore;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalPosToScore = value;
            }
        }

        internal virtual TextBox txtTotalScConc
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalScConc;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalScConc = value;
            }
        }

        internal virtual TextBox txtTotalZD
        {
            [CompilerGenerated]
            get
            {
                return this._txtTotalZD;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtTotalZD = value;
            }
        }

        internal virtual TextBox txtscoreHPos65
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPos65;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPos65 = value;
            }
        }

        internal virtual TextBox txtscoreHPosBL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosBL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosBL = value;
            }
        }

        internal virtual TextBox txtscoreHPosDP
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosDP;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosDP = value;
            }
        }

        internal virtual TextBox txtscoreHPosFB
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosFB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosFB = value;
            }
        }

        internal virtual TextBox txtscoreHPosFBCL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosFBCL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosFBCL = value;
            }
        }

        internal virtual TextBox txtscoreHPosFBL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosFBL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosFBL = value;
            }
        }

        internal virtual TextBox txtscoreHPosFF
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosFF;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosFF = value;
            }
        }

        internal virtual TextBox txtscoreHPosGS
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosGS;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosGS = value;
            }
        }

        internal virtual TextBox txtscoreHPosHBCLB
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHBCLB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHBCLB = value;
            }
        }

        internal virtual TextBox txtscoreHPosHBCLC
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHBCLC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHBCLC = value;
            }
        }

        internal virtual TextBox txtscoreHPosHBCWB
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHBCWB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHBCWB = value;
            }
        }

        internal virtual TextBox txtscoreHPosHBCWC
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHBCWC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHBCWC = value;
            }
        }

        internal virtual TextBox txtscoreHPosHBSC
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHBSC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHBSC = value;
            }
        }

        internal virtual TextBox txtscoreHPosHBUC
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHBUC;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHBUC = value;
            }
        }

        internal virtual TextBox txtscoreHPosHPFr
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHPFr;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHPFr = value;
            }
        }

        internal virtual TextBox txtscoreHPosHPL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHPL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHPL = value;
            }
        }

        internal virtual TextBox txtscoreHPosHPPr
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHPPr;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHPPr = value;
            }
        }

        internal virtual TextBox txtscoreHPosHPR
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosHPR;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosHPR = value;
            }
        }

        internal virtual TextBox txtscoreHPosL5050
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosL5050;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosL5050 = value;
            }
        }

        internal virtual TextBox txtscoreHPosLS5050L
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosLS5050L;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosLS5050L = value;
            }
        }

        internal virtual TextBox txtscoreHPosScFr
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosScFr;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosScFr = value;
            }
        }

        internal virtual TextBox txtscoreHPosScG
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosScG;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosScG = value;
            }
        }

        internal virtual TextBox txtscoreHPosSB
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosSB;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosSB = value;
            }
        }

        internal virtual TextBox txtscoreHPosSlBCL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosSlBCL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosSlBCL = value;
            }
        }

        internal virtual TextBox txtscoreHPosSlBL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosSlBL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosSlBL = value;
            }
        }

        internal virtual TextBox txtscoreHPosSnig
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosSnig;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosSnig = value;
            }
        }

        internal virtual TextBox txtscoreHPosStBCL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosStBCL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosStBCL = value;
            }
        }

        internal virtual TextBox txtscoreHPosStBL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosStBL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosStBL = value;
            }
        }

        internal virtual TextBox txtscoreHPosStFr
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosStFr;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosStFr = value;
            }
        }

        internal virtual TextBox txtscoreHPosStL
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosStL;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosStL = value;
            }
        }

        internal virtual TextBox txtscoreHPosWM
        {
            [CompilerGenerated]
            get
            {
                return this._txtscoreHPosWM;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtscoreHPosWM = value;
            }
        }

        internal virtual OptionsWnd wndOptions
        {
            [CompilerGenerated]
            get
            {
                return this._wndOptions;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._wndOptions = value;
            }
        }
    }
}
