using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;

namespace FootballStats
{
    public class VideoSaver
    {
        public VideoSaver()
        {

        }

        static public void saveVideo(Match match, List<MatchEvent> events, String fileName)
        {
            if (events.Count == 0)
            {
                return;
            }

            String vid1 = match.video1;
            String vid2 = match.video2;
            if (vid1 == "")
            {
                return;
            }
            if (vid2 == "")
            {
                vid2 = vid1;
            }

            int N = 0;
            int i;
            int before = 0;
            int after = 0;
            int beforeRange = 0;
            int length;
            String t;

            // Part 1. Split and convert video
            foreach (MatchEvent evt in events)
            {
                String vid;
                vid = vid1;
                if (evt.timeInVideo.matchHalf == 2 & vid2 != vid1)
                {
                    vid = vid2;
                }
                Window1.getVideoDelays(evt.anType, ref before, ref after, ref beforeRange);

                if (evt.timeOfEnd.timeInSeconds <= 0)
                {
                    i = evt.timeInVideo.timeInSeconds - before;
                    length = before + after;
                }
                else
                {
                    i = evt.timeInVideo.timeInSeconds - beforeRange;
                    length = evt.timeOfEnd.timeInSeconds - i;
                }

                if (evt.timeInVideo.matchHalf == 1)
                {
                    i += match.firstHalfStart;
                }
                else
                {
                    i += match.secondHalfStart;
                }

                bool doFade = DataStorage.getSettingBoolean("fadeVideo", false);
                bool doTitles = DataStorage.getSettingBoolean("writeEventName", false);

                String title = evt.getDescription(false, true);
                if (title == "")
                {
                    title = evt.eType;
                }
                title = title.Replace("\\", "").Replace("\"", "");
                int fontSize = (int)Math.Round(Window1.vidWnd.videoPlayer.getHeight() / 14.0);

                t = " -y -ss " + i + " -i \"" + vid + "\" -t " + length;
                if (doFade || doTitles)
                {
                    String filterFade = "fade=in:0:30,fade=out:st=" + (length-1) + ":d=1";
                    String filterTitle = "drawtext=text=\"" + title + "\":fontfile='c\\:\\\\windows\\\\fonts\\\\arial.ttf':x=10:y=h*0.71:fontcolor='White':fontsize=" + fontSize;
                    t += " -vf ";
                    if (doFade)
                    {
                        t += filterFade;
                    }
                    if (doFade & doTitles)
                    {
                        t += ",";
                    }
                    if (doTitles)
                    {
                        t += filterTitle;
                    }
                    t += " -c:v libx264 -c:a copy";
                }
                else
                { 
                    t += " -c copy ";
                }
                t += " -bsf:v h264_mp4toannexb -f mpegts \"" + System.IO.Path.GetTempPath() + "\\intermediate" + N + ".ts\"";
                Window1.wndSaveVideos.addCommandLine(t, "Segment " + (N + 1) + " of ", fileName);
                N += 1;
            }

            // Part 2. Concatenate files
            t = " -y -i \"concat:" + System.IO.Path.GetTempPath() + "\\intermediate0.ts";
            for (i = 1; i <= N - 1; i++)
            {
                t = t + "|" + System.IO.Path.GetTempPath() + "\\intermediate" + i + ".ts";
            }
            t = t + "\" -c copy -bsf:a aac_adtstoasc \"" + fileName + "\"";

            Window1.wndSaveVideos.addCommandLine(t, "Saving ", fileName);
        }
    }
}
