// Stand-in for the VLC control (Vlc.DotNet.Wpf), which is not served by the package registry here.
// It renders no picture: it keeps the state, volume, rate and deinterlace setting, and a clock that runs at Rate while playing.
// The media's length and video height come from ffprobe (0 when ffprobe is missing or fails).
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows;
using Vlc.DotNet.Core.Interops.Signatures;

namespace Vlc.DotNet.Core
{
    public class VlcMediaPlayer
    {
        private readonly UIElement owner;
        private readonly Stopwatch clock = new Stopwatch();
        private long baseTime;
        private float rate = 1;
        private MediaStates state = MediaStates.NothingSpecial;
        private VlcMedia media;

        internal VlcMediaPlayer(UIElement owner)
        {
            this.owner = owner;
            Audio = new AudioManagement();
            Video = new VideoManagement();
        }

        public DirectoryInfo VlcLibDirectory { get; set; }

        public AudioManagement Audio { get; private set; }

        public VideoManagement Video { get; private set; }

        public MediaStates State
        {
            get
            {
                // reaching the end of a known length ends playback, as VLC does
                if (state == MediaStates.Playing && Length > 0 && CurrentTime() >= Length)
                {
                    baseTime = Length;
                    clock.Reset();
                    state = MediaStates.Ended;
                }
                return state;
            }
        }

        public bool IsPlaying
        {
            get { return State == MediaStates.Playing; }
        }

        /// <summary>
        /// The media's duration in milliseconds, or 0 when unknown
        /// </summary>
        public long Length
        {
            get { return media == null ? 0 : media.Length; }
        }

        /// <summary>
        /// The current position in milliseconds
        /// </summary>
        public long Time
        {
            get
            {
                long time = CurrentTime();
                return Length > 0 ? Math.Min(time, Length) : time;
            }
            set
            {
                if (media == null)
                    return;
                baseTime = Math.Max(0, Length > 0 ? Math.Min(value, Length) : value);
                if (clock.IsRunning)
                    clock.Restart();
                if (state == MediaStates.Ended && baseTime < Length)
                    state = MediaStates.Paused;
            }
        }

        public float Rate
        {
            get { return rate; }
            set
            {
                Fold();
                rate = value;
            }
        }

        public void Play()
        {
            if (media == null)
                return;
            MediaStates current = State;
            if (current == MediaStates.Playing)
                return;
            if (current == MediaStates.Stopped || current == MediaStates.Ended)
                baseTime = 0;
            state = MediaStates.Playing;
            clock.Restart();
        }

        /// <summary>
        /// Plays the file from the beginning, or from the "start-time=seconds" option; honours the "rate=x" option
        /// </summary>
        public void Play(FileInfo file, params string[] options)
        {
            Stop();
            media = new VlcMedia(file);
            foreach (string option in options ?? new string[0])
            {
                string[] parts = option.TrimStart(':', '-').Split(new[] { '=' }, 2);
                double number;
                if (parts.Length == 2 && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    if (parts[0] == "start-time")
                        baseTime = Math.Max(0, (long)Math.Round(number * 1000));
                    else if (parts[0] == "rate")
                        rate = (float)number;
                }
            }
            state = MediaStates.Playing;
            clock.Restart();
        }

        public void Pause()
        {
            if (State != MediaStates.Playing)
                return;
            Fold();
            clock.Reset();
            state = MediaStates.Paused;
        }

        public void Stop()
        {
            clock.Reset();
            baseTime = 0;
            if (media != null)
                state = MediaStates.Stopped;
        }

        /// <summary>
        /// The media being played, or null when none has been given
        /// </summary>
        public VlcMedia GetCurrentMedia()
        {
            return media;
        }

        /// <summary>
        /// Converts a point on the video area into screen (device pixel) coordinates
        /// </summary>
        public System.Drawing.Point PointToScreen(System.Drawing.Point point)
        {
            if (owner == null || PresentationSource.FromVisual(owner) == null)
                return point;
            Point onScreen = owner.PointToScreen(new Point(point.X, point.Y));
            return new System.Drawing.Point((int)Math.Round(onScreen.X), (int)Math.Round(onScreen.Y));
        }

        private long CurrentTime()
        {
            return baseTime + (long)Math.Round(clock.ElapsedMilliseconds * (double)rate);
        }

        // moves the time run so far into baseTime, so the clock can restart at a new rate or stop
        private void Fold()
        {
            baseTime = Time;
            if (clock.IsRunning)
                clock.Restart();
        }
    }

    public class AudioManagement
    {
        public AudioManagement()
        {
            Volume = 100;
        }

        public int Volume { get; set; }
    }

    public class VideoManagement
    {
        public string Deinterlace { get; set; }
    }

    public class VlcMedia
    {
        internal VlcMedia(FileInfo file)
        {
            double seconds = Probe(file, "-show_entries", "format=duration");
            double height = Probe(file, "-select_streams", "v:0", "-show_entries", "stream=height");
            Length = (long)Math.Round(seconds * 1000);
            TracksInformations = new[] { new MediaTrackInfo { Video = new VideoTrackInfo { Height = (uint)height } } };
        }

        public long Length { get; private set; }

        public MediaTrackInfo[] TracksInformations { get; private set; }

        // runs ffprobe and reads the single number it prints; 0 when ffprobe is missing, fails or prints nothing usable
        private static double Probe(FileInfo file, params string[] arguments)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("ffprobe");
                info.ArgumentList.Add("-v");
                info.ArgumentList.Add("error");
                foreach (string argument in arguments)
                    info.ArgumentList.Add(argument);
                info.ArgumentList.Add("-of");
                info.ArgumentList.Add("default=noprint_wrappers=1:nokey=1");
                info.ArgumentList.Add(file.FullName);
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                using (Process process = Process.Start(info))
                {
                    process.ErrorDataReceived += (sender, e) => { };
                    process.BeginErrorReadLine();
                    string output = process.StandardOutput.ReadToEnd();
                    if (!process.WaitForExit(10000) || process.ExitCode != 0)
                        return 0;
                    double value;
                    string first = output.Trim().Split('\n')[0].Trim();
                    if (double.TryParse(first, NumberStyles.Float, CultureInfo.InvariantCulture, out value) && value > 0)
                        return value;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }
}
