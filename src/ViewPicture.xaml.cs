using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace FootballStats
{
	[DesignerGenerated()]
	public partial class ViewPicture
	{
		public ViewPicture() : base()
		{
			InitializeComponent();
		}
    public void showImage(string strImage)
    {
      System.Windows.Media.Imaging.BitmapImage bi3;

      bi3 = new System.Windows.Media.Imaging.BitmapImage();
      bi3.BeginInit();
      bi3.UriSource = new Uri(@"pack://application:,,,/FootballStats;component/Images/" + strImage);
      bi3.EndInit();
      imgPitch.Source = bi3;
    }
  }
}
