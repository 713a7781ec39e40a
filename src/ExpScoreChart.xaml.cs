using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class ExpScoreChart : Window
    {
        public Match m1;
        public List<Match> matches;
        public string chartTitle = "";
        public ExpScoreChart()
        {
            InitializeComponent();
        }

        public void showChart()
        {
        }
    }
}
