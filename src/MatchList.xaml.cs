using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    // The stored matches: open one (returned in currentMatch), make a new one or edit one through MatchDetails.
    public partial class MatchList : Window
    {
        public Match currentMatch;
        public MatchList()
        {
            InitializeComponent();
        }

        private void MatchList_Loaded(object sender, RoutedEventArgs e)
        {
            showMatches(currentMatch);
        }

        private void showMatches(Match selected)
        {
            List<Match> list = DataStorage.getAllMatches(false).OrderByDescending(m => m.localId).ToList();
            lstMatches.ItemsSource = list;
            lstMatches.SelectedItem = list.Find(m => m.id == selected.id);
            if (lstMatches.SelectedItem != null)
            {
                lstMatches.ScrollIntoView(lstMatches.SelectedItem);
            }
        }

        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {
            if (lstMatches.SelectedItem != null)
            {
                currentMatch = (Match)lstMatches.SelectedItem;
                Close();
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (lstMatches.SelectedItem != null)
            {
                editMatch((Match)lstMatches.SelectedItem);
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            editMatch(new Match());
        }

        // MatchDetails' OK saves the match (a new one gets its id there); Cancel leaves it unsaved.
        private void editMatch(Match m)
        {
            MatchDetails wnd = new MatchDetails();
            wnd.Owner = this;
            wnd.setMatch(m);
            wnd.ShowDialog();
            showMatches(m.id == -1 ? currentMatch : m);
        }
    }
}
