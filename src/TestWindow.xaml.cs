using System;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
	[DesignerGenerated()]
	public partial class TestWindow : Window
	{
		public TestWindow()
		{
			InitializeComponent();
		}
		
		private static System.Windows.Media.Brush rowBrush1 = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(182, 221, 192));
		
		private void btnDoIt_Click(object sender, RoutedEventArgs e)
		{
			this.grdMain.Children.Clear();
			this.grdMain.RowDefinitions.Clear();
			this.grdMain.ColumnDefinitions.Clear();
			Label[, ] lbl;
			long time1;
			int cols;
			time1 = System.DateTime.Now.Ticks;
			lbl = new Label[36, 26];
			
			//add columns
			
			for (cols = 1; cols <= 35; cols++)
			{
				Utils.addColumnToGrid(ref this.grdMain, 30);
			}
			int rows;
			
			for (rows = 1; rows <= 25; rows++)
			{
				Utils.addRowToGrid(ref this.grdMain, 25);
			}
			int row, col;
			for (col = 1; col <= 35; col++)
			{
				for (row = 1; row <= 25; row++)
				{
					lbl[col, row] = labelInGrid(this.grdMain, col - 1, row - 1, "lol");
				}
			}
			Interaction.MsgBox("Screen updated in " + Conversions.ToString(((System.DateTime.Now.Ticks - time1) / (double) TimeSpan.TicksPerMillisecond)), MsgBoxStyle.OkOnly, null);
			time1 = System.DateTime.Now.Ticks;
			for (col = 1; col <= 35; col++)
			{
				this.grdMain.ColumnDefinitions[col-1].Width = new GridLength(0);
				for (row = 1; row <= 25; row++)
				{
					lbl[col, row].Content = "Ooo";
				}
			}
			
			Interaction.MsgBox("Screen updated in " + Conversions.ToString(((System.DateTime.Now.Ticks - time1) / (double) TimeSpan.TicksPerMillisecond)), MsgBoxStyle.OkOnly, null);
		}

		public static Label labelInGrid(Grid grd, int x, int y, string txt)
		{
			Label lb = new Label();
			lb.Content = txt;
			lb.Background = rowBrush1;
			Grid.SetColumn(lb, x);
			Grid.SetRow(lb, y);
			grd.Children.Add(lb);
			return lb;
		}

		public static Label labelInPanel(System.Windows.Controls.Panel pnl, int w, int h, string txt)
		{
			Label lb = new Label();
			lb.Width = w;
			lb.Height = h;
			lb.Content = txt;
			lb.Background = rowBrush1;
			pnl.Children.Add(lb);
			return lb;
		}
	}
}
