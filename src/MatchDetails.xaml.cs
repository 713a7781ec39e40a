using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Collections.Generic;

namespace FootballStats
{
    /// <summary>
    /// Interaction logic for MatchDetails.xaml
    /// </summary>
    public partial class MatchDetails : Window
    {
        Match editingMatch; // current match being edited
        public MatchDetails()
        {
            this.Loaded += new System.Windows.RoutedEventHandler(MatchDetails_Loaded);
            editingMatch = new Match();

            InitializeComponent();
        }
        public void setMatch(Match m)
        {
            editingMatch = m;

            switch(editingMatch.gameType)
            {
                case Match.GameTypeEnum.MensFootball:
                    optFootball.IsChecked = true;
                    break;
                case Match.GameTypeEnum.LadiesFootball:
                    optLadiesFootball.IsChecked = true;
                    break;
                case Match.GameTypeEnum.Hurling:
                    optHurling.IsChecked = true;
                    break;
                case Match.GameTypeEnum.Camogie:
                    optCamogie.IsChecked = true;
                    break;
            }
            cmbTeam1.Text = (editingMatch.team1);
            cmbTeam2.Text = (editingMatch.team2);

            setComboBoxToColor(cmbTeam1Color, new SolidColorBrush(DataStorage.getTeamColor(cmbTeam1.Text)));
            setComboBoxToColor(cmbTeam2Color, new SolidColorBrush(DataStorage.getTeamColor(cmbTeam2.Text)));
            txtDuration.Text = editingMatch.duration + "";
            txtDurationReal.Text = editingMatch.realDuration + "";
            txtLocation.Text = editingMatch.location;
            txtCompetition.Text = editingMatch.competition;
            txtDurationFirstHalf.Text = editingMatch.firstHalfDuration + "";
            txtComment.Text = editingMatch.comment;
            try
            {
                datMatch.Value = editingMatch.matchDate;
            }
            catch(Exception e)
            {
                datMatch.Value = System.DateTime.Now;
            }
            lblVidPart1.Content = editingMatch.video1;
            lblVidPart2.Content = editingMatch.video2;
            lblVidPart1b.Content = editingMatch.video1b;
            lblVidPart2b.Content = editingMatch.video2b;
            lblVidPart1c.Content = editingMatch.video1c;
            lblVidPart2c.Content = editingMatch.video2c;
        }

        private void btnOk_Click(object _sender, RoutedEventArgs _e)
        {
            int dur = -1;
            if(int.TryParse(txtDuration.Text, out dur)==false || dur<=0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Match duration should be a positive number", Microsoft.VisualBasic.MsgBoxStyle.OkOnly,null);
                return;
            }
            if (int.TryParse(txtDurationReal.Text, out dur) == false || dur <= 0)
            {
                txtDurationReal.Text = txtDuration.Text;
            }
            if (int.TryParse(txtDurationFirstHalf.Text, out dur) == false)
            {
                txtDurationFirstHalf.Text = "0";
            }
            bool bDurChanged = editingMatch.duration != Convert.ToDouble(txtDuration.Text) ||
                                editingMatch.realDuration != Convert.ToDouble(txtDurationReal.Text) ||
                                editingMatch.firstHalfDuration != Convert.ToDouble(txtDurationFirstHalf.Text);

            if (editingMatch.realDuration != Convert.ToDouble(txtDurationReal.Text))
            {
                foreach (var player in editingMatch.playersTeam1)
                {
                    if (player.timePlayed == editingMatch.realDuration)
                    {
                        player.timePlayed = Convert.ToInt32(txtDurationReal.Text);
                    }
                }
                foreach (var player in editingMatch.playersTeam2)
                {
                    if (player.timePlayed == editingMatch.realDuration)
                    {
                        player.timePlayed = Convert.ToInt32(txtDurationReal.Text);
                    }
                }
            }

            if (optFootball.IsChecked==true)
            {
                editingMatch.gameType = Match.GameTypeEnum.MensFootball;
            }
            else if (optLadiesFootball.IsChecked==true)
            {
                editingMatch.gameType = Match.GameTypeEnum.LadiesFootball;
            }
            else if(optHurling.IsChecked==true)
            {
                editingMatch.gameType = Match.GameTypeEnum.Hurling;
            }
            else if(optCamogie.IsChecked==true)
            {
                editingMatch.gameType = Match.GameTypeEnum.Camogie;
            }
            editingMatch.team1 = ((cmbTeam1.Text).Trim());
            editingMatch.team2 = ((cmbTeam2.Text).Trim());

            editingMatch.team1Color = ((TeamAndColor)cmbTeam1Color.SelectedItem).teamColor;
            editingMatch.team2Color = ((TeamAndColor)cmbTeam2Color.SelectedItem).teamColor;
            editingMatch.duration = Convert.ToInt32(txtDuration.Text);
            editingMatch.realDuration = Convert.ToInt32(txtDurationReal.Text);
            if (editingMatch.realDuration == 0)
                editingMatch.realDuration = editingMatch.duration;
            editingMatch.location = txtLocation.Text;
            editingMatch.competition = txtCompetition.Text;
            editingMatch.firstHalfDuration = Convert.ToInt32(txtDurationFirstHalf.Text);
            if(editingMatch.firstHalfDuration==0)
                editingMatch.firstHalfDuration = (int)Math.Round(editingMatch.realDuration / 2.0);
            editingMatch.comment = txtComment.Text;
            editingMatch.matchDate = datMatch.Value;
            if (editingMatch.id==-1)
            {
                editingMatch.customPages1 = Utils.makeList("<Page 1>", "<Page 2>", "<Page 3>", "<Page 4>", "<Page 5>", "<Page 6>", "<Page 7>", "<Page 8>", "<Page 9>", "<Page 10>");
                editingMatch.customPages2 = Utils.makeList("<Page 1>", "<Page 2>", "<Page 3>", "<Page 4>", "<Page 5>", "<Page 6>", "<Page 7>", "<Page 8>", "<Page 9>", "<Page 10>");
                editingMatch.firstHalfStart = 0;
                editingMatch.secondHalfStart = 100000;
            }
            bool bPartsChanged = editingMatch.video1 != (lblVidPart1.Content as string) ||
                                   editingMatch.video2 != (lblVidPart2.Content as string) ||
                                   editingMatch.video1b != (lblVidPart1b.Content as string) ||
                                   editingMatch.video2b != (lblVidPart2b.Content as string) ||
                                   editingMatch.video1c != (lblVidPart1c.Content as string) ||
                                   editingMatch.video2c != (lblVidPart2c.Content as string);
            editingMatch.video1 = lblVidPart1.Content as string;
            editingMatch.video2 = lblVidPart2.Content as string;
            editingMatch.video1b = lblVidPart1b.Content as string;
            editingMatch.video2b = lblVidPart2b.Content as string;
            editingMatch.video1c = lblVidPart1c.Content as string;
            editingMatch.video2c = lblVidPart2c.Content as string;

            DataStorage.saveMatch(editingMatch);

            if(Window1.curMatch!=null && Window1.curMatch.id==editingMatch.id)
            {
                Window1.switchMatch(editingMatch, bDurChanged || bPartsChanged);
                if (bPartsChanged)
                    Window1.vidWnd.switchToVideoPart(1);
            }

            Hide();
        }

        private void btnCancel_Click(object _sender, RoutedEventArgs _e)
        {
            Hide();
        }

        private void MatchDetails_Loaded(object sender, RoutedEventArgs e)
        {
            cmbTeam1.Items.Clear();
            cmbTeam2.Items.Clear();

            var allTeams = DataStorage.getAllMatches(false).Select(m => m.team1)
                                .Union(DataStorage.getAllMatches(false).Select(m => m.team2))
                                .Distinct()
                                .OrderBy(teamName => teamName)
                                .Select(teamName => new TeamAndColor(teamName, new SolidColorBrush(DataStorage.getTeamColor(teamName)))).ToList();
            cmbTeam1.ItemsSource = allTeams;
            cmbTeam2.ItemsSource = allTeams;

            var colors = new List<TeamAndColor>
            {
                   { new TeamAndColor("Royal blue", new SolidColorBrush(Colors.RoyalBlue)) },
                   { new TeamAndColor("Light blue", new SolidColorBrush(Color.FromRgb(32,174,250))) },
                   { new TeamAndColor("Green", new SolidColorBrush(Colors.Green)) },
                   { new TeamAndColor("Red", new SolidColorBrush(Colors.Red)) },
                   { new TeamAndColor("Yellow", new SolidColorBrush(Color.FromRgb(210,210,0))) },
                   { new TeamAndColor("Black", new SolidColorBrush(Colors.Black)) },
                   { new TeamAndColor("Maroon", new SolidColorBrush(Colors.Maroon)) },
                   { new TeamAndColor("Brown", new SolidColorBrush(Colors.Brown)) },
                   { new TeamAndColor("Orange", new SolidColorBrush(Colors.Orange)) },
                   { new TeamAndColor("Purple", new SolidColorBrush(Colors.Purple)) },
            };

            cmbTeam1Color.Items.Clear();
            cmbTeam2Color.Items.Clear();
            foreach (TeamAndColor c in colors)
            {
                cmbTeam1Color.Items.Add(c);
                cmbTeam2Color.Items.Add(c);
            }

            setComboBoxToColor(cmbTeam1Color, new SolidColorBrush(DataStorage.getTeamColor(cmbTeam1.Text)));
            setComboBoxToColor(cmbTeam2Color, new SolidColorBrush(DataStorage.getTeamColor(cmbTeam2.Text)));

        }
        private void btnChangeVideo1_Click(object sender, RoutedEventArgs e)
        {
            changeVideo(1);
            
        }
        
        private void btnChangeVideo1b_Click(object sender, RoutedEventArgs e)
        {
            changeVideo(2);
        }

        private void btnChangeVideo1c_Click(object sender, RoutedEventArgs e)
        {
            changeVideo(3);
        }
        private void btnChangeVideo2_Click(object sender, RoutedEventArgs e)
        {
            changeVideo(4);
        }

        private void btnChangeVideo2b_Click(object sender, RoutedEventArgs e)
        {
            changeVideo(5);
        }

        private void btnChangeVideo2c_Click(object sender, RoutedEventArgs e)
        {
            changeVideo(6);
        }

        public void changeVideo(int videoN)
        {
            String dropboxPath = Utils.getDropboxPath();
            if(!string.IsNullOrEmpty(dropboxPath))
                Utils.makePopupMenu(new Action<object, string>((v, s) => continueChangeVideo(Convert.ToInt32(v), s)), videoN, "Local file", "Dropbox", "None");
            else
                Utils.makePopupMenu(new Action<object, string>((v, s) => continueChangeVideo(Convert.ToInt32(v), s)), videoN, "Local file", "None");
            return;
        }

        public void continueChangeVideo(int videoN, string strPathType)
        {
            string pathToSet = "";
            if (strPathType == "Local file")
            {
                var dialog = new Microsoft.Win32.OpenFileDialog() { Title = "Please choose video file" };
                if ((bool)dialog.ShowDialog())
                {
                    pathToSet = dialog.FileName;
                }
                else
                    return;
            }
            else if (strPathType == "Dropbox")
            {
                var dialog = new Microsoft.Win32.OpenFileDialog() { Title = "Please choose video file", InitialDirectory = Utils.getDropboxPath() };
                if ((bool)dialog.ShowDialog())
                {
                    pathToSet = dialog.FileName;
                }
                else
                    return;
            }
            else if (strPathType == "None")
                pathToSet = "";
            else
                return;

            switch (videoN)
            {
                case 1:
                    lblVidPart1.Content = pathToSet;
                    break;
                case 2:
                    lblVidPart1b.Content = pathToSet;
                    break;
                case 3:
                    lblVidPart1c.Content = pathToSet;
                    break;
                case 4:
                    lblVidPart2.Content = pathToSet;
                    break;
                case 5:
                    lblVidPart2b.Content = pathToSet;
                    break;
                case 6:
                    lblVidPart2c.Content = pathToSet;
                    break;
            }
        }

        private void btnPlayers_Click(object sender, RoutedEventArgs e)
        {
            PlayerList pl = new PlayerList();
            pl.editingMatch = editingMatch;
            pl.ShowDialog();
        }

        private void cmbTeam1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                setComboBoxToColor(cmbTeam1Color, ((TeamAndColor)cmbTeam1.SelectedItem).teamColor);
            }
            catch(Exception ex)
            {}

        }

        private void cmbTeam2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                setComboBoxToColor(cmbTeam2Color, ((TeamAndColor)cmbTeam2.SelectedItem).teamColor);
            }
            catch (Exception ex)
            { }

        }

        private void setComboBoxToColor(ComboBox cmb, Brush teamColor)
        {
            foreach (TeamAndColor c in cmb.Items)
            {
                if(((SolidColorBrush)c.teamColor).Color == ((SolidColorBrush)teamColor).Color)
                {
                    cmb.SelectedItem = c;
                    return;
                }
            }
            TeamAndColor newItem = new TeamAndColor("color only", teamColor);
            cmb.Items.Add(newItem);
            cmb.SelectedItem = newItem;
            
        }

    }
}
