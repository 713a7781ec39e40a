using System;
using System.Drawing;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
	[DesignerGenerated()]
	public partial class TimeInputWnd : Window
	{
		public TimeInputWnd()
		{
			this.Loaded += this.TimeInputWnd_Loaded;
			this.involveWindow1 = true;
			this.resultTimeInMatchSeconds = 0;
			this.resultBeginTimeInMatchSeconds = 0;
			this.useMatch = null;
			InitializeComponent();
		}

		public bool involveWindow1;
		public int resultTimeInMatchSeconds;
		public int resultBeginTimeInMatchSeconds;
		public Match useMatch;
		
		private void btnAllTime_Click(object sender, RoutedEventArgs e)
		{
			if (this.involveWindow1)
			{
				Window1.wndMain.btnThisTime.Background = null;
			    Window1.timeFilterEnabled = false;
			}
			this.resultTimeInMatchSeconds = 0;
			this.resultBeginTimeInMatchSeconds = 0;
			this.Close();
		}

		private void btnFirstHalf_Click(object sender, RoutedEventArgs e)
		{
			var ts1 = new MatchEventTimestamp(0, 1);
			var ts2 = new MatchEventTimestamp(this.useMatch.firstHalfDuration * 60 - 30, 1);
			this.txtTimeBegin.Text = this.stringFromTime(ts1.getTimeForSorting());
			this.txtTimeEnd.Text = this.stringFromTime(ts2.getTimeForSorting());
		}
		
		private void btnSecondHalf_Click(object sender, RoutedEventArgs e)
		{
			var ts1 = new MatchEventTimestamp(0, 2);
			var ts2 = new MatchEventTimestamp((this.useMatch.realDuration - this.useMatch.firstHalfDuration) * 60, 2);
			this.txtTimeBegin.Text = this.stringFromTime(ts1.getTimeForSorting());
			this.txtTimeEnd.Text = this.stringFromTime(ts2.getTimeForSorting());
		}

		public MatchEventTimestamp timeFromString(string strNewTime)
		{
			int newTime;
			int addedMinutes;
			addedMinutes = 0;
			try
			{
				if (strNewTime.Contains("+"))
				{
					addedMinutes = Conversions.ToInteger((strNewTime.Substring(strNewTime.IndexOf("+") + 1)));
					strNewTime = strNewTime.Substring(0, strNewTime.IndexOf("+"));
				}
				newTime = Conversions.ToInteger(strNewTime);
			}
			catch (Exception)
			{
				Interaction.MsgBox("Please enter time in minutes, formatted such as '2' or '35+2'", MsgBoxStyle.OkOnly, null);
				return null;
			}
			if (newTime <= this.useMatch.duration / 2d)
			{
				if (!(newTime == (this.useMatch.duration / 2d)) & addedMinutes > 0)
				{
					Interaction.MsgBox("Please enter time in minutes, formatted such as '2' or '35+2'", MsgBoxStyle.OkOnly, null);
					return null;
				}
				else if (newTime == (this.useMatch.duration / 2d) & newTime + addedMinutes > this.useMatch.firstHalfDuration + 1)
				{
					Interaction.MsgBox("Time entered is outside of first half added minutes", MsgBoxStyle.OkOnly, null);
					return null;
				}
			}
			else if (newTime <= this.useMatch.duration)
			{
				if (!(newTime == this.useMatch.duration) & addedMinutes > 0)
				{
					Interaction.MsgBox("Please enter time in minutes, formatted such as '2' or '70+1'", MsgBoxStyle.OkOnly, null);
					return null;
				}
				else if (newTime == this.useMatch.duration & newTime + addedMinutes > this.useMatch.realDuration)
				{
					Interaction.MsgBox("Time entered is outside of second half added minutes", MsgBoxStyle.OkOnly, null);
					return null;
				}
			}
			else
			{
				Interaction.MsgBox("Time entered is outside of match duration", MsgBoxStyle.OkOnly, null);
				return null;
			}
			if (newTime == 0)
			{
				newTime = 1;
			}
			MatchEventTimestamp futureTime;
			if (newTime <= this.useMatch.duration / 2d)
			{
				futureTime = new MatchEventTimestamp((newTime - 1 + addedMinutes) * 60, 1);
			}
			else
			{
				futureTime = new MatchEventTimestamp(System.Convert.ToInt32(Math.Round((newTime - 1 + addedMinutes - this.useMatch.duration / 2d) * 60)), 2);
			}
			return futureTime;
		}

		private void btnOk_Click(object sender, RoutedEventArgs e)
		{
			MatchEventTimestamp timeEnd;
			MatchEventTimestamp timeBegin;
			var s1 = this.txtTimeBegin.Text;
			var s2 = this.txtTimeEnd.Text;
			if (s1 == "" | s2 == "" )
			{
				this.Close();
				return;
			}
			timeEnd = this.timeFromString(s2);
			timeBegin = this.timeFromString(s1);
			if (timeEnd == null | timeBegin == null)
			{
				return;
			}
			if (this.involveWindow1)
			{
			    Window1.wndMain.btnThisTime.Background = System.Windows.Media.Brushes.LightGreen;
			    Window1.timeFilterEnabled = true;
				Window1.timeFilterBegin = timeBegin.getTimeForSorting();
				Window1.timeFilterEnd = timeEnd.getTimeForSorting();
				Window1.timestampFilterBegin = timeBegin;
				Window1.timestampFilterEnd = timeEnd;
			}
			this.resultTimeInMatchSeconds = timeEnd.getTimeForSorting();
			this.resultBeginTimeInMatchSeconds = timeBegin.getTimeForSorting();
			this.Close();
		}

		public string stringFromTime(int timeInMatchSeconds)
		{
			int part = 1;
			if (timeInMatchSeconds >= 10000)
			{
				part = 2;
			}
			if (timeInMatchSeconds < 0)
			{
				timeInMatchSeconds = 0;
			}
			int time;
			string ret;
			if (part == 1)
			{
				time = (int) Math.Round(timeInMatchSeconds / 60d + 1);
				if (time <= this.useMatch.duration / 2d)
				{
					ret = Conversions.ToString(time);
				}
				else
				{
					ret = "" + Conversions.ToString(this.useMatch.duration / 2d) + "+" + Conversions.ToString(time - this.useMatch.duration / 2d);
				}
			}
			else
			{
				time = (int) Math.Round((timeInMatchSeconds - 10000) / 60d + 1 + this.useMatch.duration / 2d);
				if (time <= this.useMatch.duration)
				{
					ret = Conversions.ToString(time);
				}
				else
				{
					ret = "" + Conversions.ToString(this.useMatch.duration) + "+" + Conversions.ToString(time - this.useMatch.duration);
				}
			}
			return ret;
		}

		private void TimeInputWnd_Loaded(object sender, RoutedEventArgs e)
		{
			this.txtTimeBegin.Text = this.stringFromTime(this.resultBeginTimeInMatchSeconds);
			this.txtTimeEnd.Text = this.stringFromTime(this.resultTimeInMatchSeconds);
		}

		public void preparePosition()
		{
			var mousePos = System.Windows.Input.Mouse.GetPosition(Window1.wndMain);
			this.Left = mousePos.X + Window1.wndMain.Left - 50;
			this.Top = mousePos.Y + Window1.wndMain.Top - 40;
			if (Left < 0)
			{
				Left = 0;
			}
			if (Top < 0)
			{
				Top = 0;
			}
		}
	}
}
