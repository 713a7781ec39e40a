using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class MatchList : Window
    {
        public Match currentMatch;
        public MatchList()
        {
            InitializeComponent();
        }
    }
}
