// Stand-in for the VLC control (Vlc.DotNet.Wpf), which is not served by the package registry here.
// It renders no picture: the control is a plain black area, and its MediaPlayer only keeps the playback state and clock.
using System;
using System.Windows.Controls;
using System.Windows.Media;
using Vlc.DotNet.Core;

namespace Vlc.DotNet.Wpf
{
    public class VlcControl : UserControl, IDisposable
    {
        public VlcControl()
        {
            Background = Brushes.Black;
            MediaPlayer = new VlcMediaPlayer(this);
        }

        public VlcMediaPlayer MediaPlayer { get; private set; }

        public void Dispose()
        {
            MediaPlayer.Stop();
        }
    }
}
