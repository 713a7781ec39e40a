using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    // Asks strQuery; the answer is typed or picked from textList. OK returns it in strText, Cancel leaves strText as it was.
    public partial class InputComboBox : Window
    {
        public string strQuery = "";
        public string strText = "";
        public List<string> textList = new List<string>();
        public InputComboBox()
        {
            InitializeComponent();
        }

        // near the mouse, as TimeInputWnd.preparePosition
        public void preparePosition()
        {
            var mousePos = System.Windows.Input.Mouse.GetPosition(Window1.wndMain);
            this.Left = Math.Max(mousePos.X + Window1.wndMain.Left - 50, 0);
            this.Top = Math.Max(mousePos.Y + Window1.wndMain.Top - 40, 0);
        }

        public void initListAndText()
        {
            lblQuery.Content = strQuery;
            cmbText.ItemsSource = textList.Distinct().ToList();
            cmbText.Text = strText;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            strText = cmbText.Text;
            DialogResult = true;
        }
    }
}
