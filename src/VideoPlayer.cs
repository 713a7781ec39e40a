using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Vlc.DotNet.Core.Interops.Signatures;
using Vlc.DotNet.Wpf;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
	public class VideoPlayer
	{
    private string _videoFile = "";
    private VlcControl vlcControl;
    private System.Windows.Threading.DispatcherTimer timerForScroll = new System.Windows.Threading.DispatcherTimer();
    private bool lastUpdateWasPaused = false;

    //this property is for the main content of the video player
    /// <summary>
    /// Gets or sets the video file to use; when the value is changed the new video will start from the beginning
    /// </summary>
    public string videoFile {
			get { return _videoFile; }
			set {
				_videoFile = value;
                if (vlcControl != null)
                {
                    if (Operators.CompareString(_videoFile, "", false) != 0)
                    {
                        vlcControl.MediaPlayer.Play(new FileInfo(videoFile), "rate=1.0", "avcodec-skiploopfilter=4", "postproc-q=0");
                        vlcControl.MediaPlayer.Audio.Volume = 0;
                        Window1.vidWnd.sldVideo.Maximum = 0;
                        Window1.vidWnd.sldVideo.Value = 0;
                    }
                    else
                    {
                        try
                        {
                            if (vlcControl.MediaPlayer.IsPlaying)
                                vlcControl.MediaPlayer.Stop();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
			}
		}

    public void startAt(string value, int timeInSeconds)
    {
      _videoFile = value;
      if (!(Operators.CompareString(_videoFile, "", false) == 0))
      {
        //timeInSeconds is the start time
        //rate is the playback speed
        //avcodec-skiploopfilter gets rid of the green line at the top of the screen for 4:3 ratio videos (when it's windowed, it appears in 16:9 ratio, and then scrunches up)
        //postproc-q helps video quality for losless videos
        if (timeInSeconds < 0) {
          timeInSeconds = 0;
        }
        if (timeInSeconds > 100000) {
          timeInSeconds = 0;
        }
        vlcControl.MediaPlayer.Play(new FileInfo(_videoFile),
                                            "start-time=" + timeInSeconds.ToString(),
                                            "rate=1.0",
                                            "avcodec-skiploopfilter=4",
                                            "postproc-q=0",
                                            "no-avcodec-corrupted");
        vlcControl.MediaPlayer.Video.Deinterlace = "blend"; //prevents interlacing; e.g. for webcam videos; "blend" adjusts for the movement between frames, vs. "x" which just takes all the colours in a frame and refreshes it. this also helps smooth out frame rate stuff.
        vlcControl.MediaPlayer.Audio.Volume = 0;
        Window1.vidWnd.sldVideo.Maximum = 0;
        Window1.vidWnd.sldVideo.Value = 0;
      }
      else
      {
        try
        {
          if (vlcControl.MediaPlayer.IsPlaying)
            vlcControl.MediaPlayer.Stop();
        }
        catch (Exception ex)
        {
        }
      }
    }

    /// <summary>
    /// Creates the video player inside of the host that has been provided
    /// </summary>
    public void createInWindow(ContentControl host) {
			vlcControl = new VlcControl();
      vlcControl.BeginInit();
      vlcControl.MediaPlayer.VlcLibDirectory = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).Replace(@"file:\",string.Empty));
			host.Content = vlcControl;
      vlcControl.EndInit();

      // the video player's content won't really reflect the current time that's playing if you just look at video.currentTimeInSeconds; this timer will fix this problem
      //and it also helps with pausing
      timerForScroll.Interval = new TimeSpan(0, 0, 0, 0, 100);
      timerForScroll.Tick += timerForScroll_Tick;
      timerForScroll.Start();
		}

    private void timerForScroll_Tick(object sender, EventArgs e)
    {
      updateTimer();
    }

    /// <summary>
    /// Gets or sets the current time of the video player, in seconds. If a value greater than the
    /// video's duration is selected, it's set to the video's duration.
    /// </summary>
    public int currentTimeInSeconds {
			get {
        try
        {
          return (int)Math.Round(vlcControl.MediaPlayer.Time / 1000d);
        }
        catch (Exception ex)
        {
          return 0;
        }
			}
			set {
        try
        {
          if (value > vlcControl.MediaPlayer.Length / 1000d)
            value = (int)Math.Round(vlcControl.MediaPlayer.Length / 1000d);
          vlcControl.MediaPlayer.Time = checked(value * 1000);
        }
        catch (Exception ex)
        {
        }
      }
    }

    /// <summary>
    /// Gets or sets the current time of the video player, as a double. If a value
    /// greater than the video's duration is selected, it's set to the video's duration.
    /// This is useful so that it can be set in between frames
    /// </summary>
    public double currentTimeAsDouble {
			get {
        try
        {
          return vlcControl.MediaPlayer.Time / 1000d;
        }
        catch (Exception ex)
        {
          return 0;
        }
			}
			set {
        if (value > vlcControl.MediaPlayer.Length / 1000d)
          value = vlcControl.MediaPlayer.Length / 1000d;
        try
        {
          vlcControl.MediaPlayer.Time = (long)Math.Round(value * 1000d);
        }
        catch (Exception ex)
        {
        }
      }
    }

    public double playSpeed {
			get {
        try
        {
          return vlcControl.MediaPlayer.Rate;
        }
        catch (Exception ex)
        {
          return 1;
        }
			}
			set {
        try
        {
          vlcControl.MediaPlayer.Rate = (float)value;
        }
        catch (Exception ex)
        {
        }
      }
    }

    public void frameBack()
    {
      vlcControl.MediaPlayer.Time -= 1000;
    }

    public void frameForward()
    {
      vlcControl.MediaPlayer.Time += 1000;
    }

    /// <summary>
    /// Plays the video
    /// </summary>
    public void play() {
			vlcControl.MediaPlayer.Play();
		}

    /// <summary>
    /// Pauses the video
    /// </summary>
    public void pause() {
        try
        {
            if (vlcControl.MediaPlayer.State == MediaStates.Playing)
                vlcControl.MediaPlayer.Pause();
        }
        catch (Exception ex)
        {
        }
    }

    public bool isPaused()
    {
        try
        {
            return vlcControl.MediaPlayer.State != MediaStates.Playing;
        }
        catch (Exception ex)
        {
        }
        return true;
    }

    /// <summary>
    /// Will update the timer/seek bar along the bottom of the video as the video plays, and update the live view
    /// if the video is paused
    /// </summary>
    private void updateTimer() {
			int time = currentTimeInSeconds;
      Window1.vidWnd.dontUpdateTime = true;
      if (Window1.vidWnd.sldVideo.Maximum == 0)
        Window1.vidWnd.sldVideo.Maximum = vlcControl.MediaPlayer.Length / 1000d;
      Window1.vidWnd.sldVideo.Value = time;
      Window1.vidWnd.dontUpdateTime = false;
      Window1.vidWnd.lblTime.Content = "" + Conversions.ToString(Conversion.Int(time / 60d)) + ":" + Strings.Format(time % 60, "00");

      //update the key pitch view if there's a kickout happening right now, but only if the video is moving OR the user has paused the video since the last update.
      //else, the user can still click around on the pitch etc. and mess things up because it's constantly updating, even when the video is paused.
      if (Window1.pitchWnd2 != null && Window1.curPageClass is SP_Kickouts)
        {
            if (Window1.pitchWnd2.Visibility == System.Windows.Visibility.Visible & (!isPaused() | !lastUpdateWasPaused))
            {
                ((SP_Kickouts)Window1.curPageClass).fillSpecialPitchPanel(Window1.pitchWnd2.pnlInput, true);
                Window1.pitchWnd2.drawEvents("", false);
            }
            lastUpdateWasPaused = isPaused();
        }
		}

    /// <summary>
    /// If the video is playing, this will pause the video. If the video is paused, this will play the video.
    /// </summary>
    public void togglePause() {
			if (vlcControl.MediaPlayer.IsPlaying) {
				pause();
			}
			else {
				play();
			}
		}

    /// <summary>
    /// Scraps a screenshot of the video, and returns it as a bitmap in memory. Also works if the video's already paused.
    /// </summary>
    public Bitmap getBitmap()
    {
      //https://stackoverflow.com/questions/1261451/how-to-create-a-wpf-renderedbitmap-from-a-canvas-instance

      //just making a bmp at the size of the video, but need to adjust for sizing for high resolution screens!
      System.Windows.PresentationSource source = System.Windows.PresentationSource.FromVisual(vlcControl); 
      System.Windows.Point pt = new System.Windows.Point((int)Math.Round(vlcControl.ActualWidth), (int)Math.Round(vlcControl.ActualHeight));
      Matrix m = source.CompositionTarget.TransformToDevice;
      pt = m.Transform(pt);

      Bitmap bmp = new Bitmap((int)Math.Round(pt.X), (int)Math.Round(pt.Y));
      using (Graphics gr = Graphics.FromImage(bmp))
      {
        gr.CopyFromScreen(vlcControl.MediaPlayer.PointToScreen(new System.Drawing.Point(0, 0)), new System.Drawing.Point(0, 0),
                          new System.Drawing.Size(bmp.Width, bmp.Height));
      }
      return bmp;
    }

    public int volume {
			get {
        try
        {
          return vlcControl.MediaPlayer.Audio.Volume;
        }
        catch (Exception ex)
        {
          return 0;
        }
			}
			set {
        try
        {
          vlcControl.MediaPlayer.Audio.Volume = value;
        }
        catch (Exception ex)
        {
        }
      }
    }

    public void shutDown()
    {
      timerForScroll.Stop();
      timerForScroll.Tick -= timerForScroll_Tick;
      vlcControl.MediaPlayer.Stop();
      vlcControl.Dispose();
      vlcControl = null;
    }

    /// <summary>
    /// Get the height of the currently playing video
    /// </summary>
    public int getHeight()
    {
      return (int)vlcControl.MediaPlayer.GetCurrentMedia().TracksInformations[0].Video.Height;
    }
  }
}
