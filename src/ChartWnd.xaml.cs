using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class ChartWnd : Window
    {
        public Match m;
        public StatisticsPage page;
        public int teamIndex;
        public ChartWnd()
        {
            InitializeComponent();
        }
    }
}
