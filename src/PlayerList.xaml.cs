using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class PlayerList : Window
    {
        public Match editingMatch;
        public PlayerList()
        {
            InitializeComponent();
        }

        public static List<string> getPlayersInTeam(string teamName)
        {
            return new List<string>();
        }
    }
}
