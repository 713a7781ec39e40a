// Stand-in for the VLC control (Vlc.DotNet.Wpf), which is not served by the package registry here. It renders no picture.
namespace Vlc.DotNet.Core.Interops.Signatures
{
    public enum MediaStates
    {
        NothingSpecial = 0,
        Opening = 1,
        Buffering = 2,
        Playing = 3,
        Paused = 4,
        Stopped = 5,
        Ended = 6,
        Error = 7
    }

    public struct MediaTrackInfo
    {
        public VideoTrackInfo Video;
    }

    public struct VideoTrackInfo
    {
        public uint Height;
    }
}
