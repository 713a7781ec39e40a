using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class ZonalDefReport : Window
    {

        public ZonalDefReport()
        {
            InitializeComponent();
        }

        public void showReport(Match m)
        {
        }
    }
}
