using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class InputComboBox : Window
    {
        public string strQuery = "";
        public string strText = "";
        public List<string> textList = new List<string>();
        public InputComboBox()
        {
            InitializeComponent();
        }

        public void preparePosition()
        {
        }

        public void initListAndText()
        {
        }
    }
}
