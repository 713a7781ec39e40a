using System;
using Microsoft.VisualBasic;
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;

namespace FootballStats
{
    public class MatchEventTimestamp
    {
        public int timeInSeconds;
        public int matchHalf;

        public MatchEventTimestamp(int _timeInSeconds, int _matchHalf = 1)
        {
            this.timeInSeconds = _timeInSeconds;
            this.matchHalf = _matchHalf;
        }

        public MatchEventTimestamp(String encodedTimeString)
        {
            if (encodedTimeString == "")
            {
                this.timeInSeconds = 0;
                this.matchHalf = 1;
            }
            else
            {
                if (Strings.Asc(encodedTimeString[0]) == 'A')
                {
                    this.matchHalf = 1;
                    encodedTimeString = encodedTimeString.Substring(1);
                }
                else if (Strings.Asc(encodedTimeString[0]) == 'B')
                {
                    this.matchHalf = 2;
                    encodedTimeString = encodedTimeString.Substring(1);
                }
                else
                {
                    throw new Exception("Wrong event timestamp in database");
                }
                this.timeInSeconds = 0;
                Int32.TryParse(encodedTimeString, out timeInSeconds);
            }
        }

        public String getEncodedTimeString()
        {
            if (matchHalf == 1)
            {
                return("A" + timeInSeconds);
            }
            if (matchHalf == 2)
            {
                return("B" + timeInSeconds);
            }
            throw new Exception("Wrong match half");
        }

        public String getTimeMinutesString(Match match)
        {
            int m;
            if (matchHalf == 1)
            {
                m = (int)Math.Round(Conversion.Int(timeInSeconds / 60.0) + 1);
                if (m <= match.duration / 2.0)
                {
                    return( ""+m );
                }
                else
                {
                    return( ""+(match.duration/2.0) + "+" + (m - match.duration/2.0));
                }
            }
            else
            {
                m = (int)Math.Round(Conversion.Int(timeInSeconds / 60.0) + 1 + match.duration/2.0);
                if (m <= match.duration)
                {
                    return("" + m);
                }
                else
                {
                    return("" + match.duration + "+" + (m-match.duration));
                }
            }
        }

        public int getTimeForSorting()
        {
            if (matchHalf == 1)
            {
                return(timeInSeconds);
            }
            return(10000 + timeInSeconds);
        }

        public int getMatchMinute(Match match)
        {
            if (matchHalf == 1)
            {
                return((int)Math.Round(Conversion.Int((timeInSeconds + 59) / 60.0)));
            }
            return ((int)Math.Round(Conversion.Int((timeInSeconds + 59) / 60.0) + match.firstHalfDuration));
        }

        public static bool operator <(MatchEventTimestamp a, MatchEventTimestamp b)
        {
            return a.getTimeForSorting() < b.getTimeForSorting();
        }

        public static bool operator >(MatchEventTimestamp a, MatchEventTimestamp b)
        {
            return a.getTimeForSorting() > b.getTimeForSorting();
        }

        // compared with a number of seconds: the seconds into the event's half (getTimeForSorting adds 10000 in the 2nd half)
        public static bool operator <(MatchEventTimestamp a, int b)
        {
            return a.timeInSeconds < b;
        }

        public static bool operator >(MatchEventTimestamp a, int b)
        {
            return a.timeInSeconds > b;
        }

        public static bool operator <=(MatchEventTimestamp a, int b)
        {
            return a.timeInSeconds <= b;
        }

        public static bool operator >=(MatchEventTimestamp a, int b)
        {
            return a.timeInSeconds >= b;
        }
    }
}
