using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class AllEvents : Window
    {
        public List<int> matchIds;
        public string filterPlayer;
        public AllEvents()
        {
            InitializeComponent();
        }

        public void showEvents()
        {
        }
    }
}
