using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public partial class SP_Kickouts : StatisticsPage
    {
        public class KOReportEntry
        {
            public int G;
            public int P;
            public int P2;
            public int possessions;
            public int shots;
            public double expS;
            public object phasesWithShots = 0;

            public static KOReportEntry operator -(KOReportEntry a, KOReportEntry b)
            {
                KOReportEntry r = new KOReportEntry();
                r.G = a.G - b.G;
                r.P = a.P - b.P;
                r.P2 = a.P2 - b.P2;
                r.possessions = a.possessions - b.possessions;
                r.shots = a.shots - b.shots;
                r.expS = a.expS - b.expS;
                r.phasesWithShots = Convert.ToInt32(a.phasesWithShots) - Convert.ToInt32(b.phasesWithShots);
                return r;
            }
        }

        public class KickoutPhase
        {
            public MatchEvent firstEvent;
            public MatchEvent lastEvent;
            public bool isResolved;
            public bool team1HasTheBall;
        }

        public bool lastEventWasScoreOrWide = false;
        public string lastEventTeam = "";
        public string markedObjectId = "";
        public string markedObjectMark = "";

        public SP_Kickouts()
        {
            pageName = "Kick-outs";
            anType = (int)PageNames.Kickouts;
            vs.hasTableMode = true;
            vs.hasTableMode2 = true;
            vs.hasNewKO = true;
            vs.hasFullTable = true;
            hasPitchZones = true;
            pitchZonesFootball = "pitch-zones.png";
            pitchZonesHurling = "pitch2-zones.png";
        }

        public override List<string> getLeftPanelButtonNames()
        {
            if (vs.newKO)
            {
                return Utils.makeList("W|Won", "L|Lost", "...");
            }
            return Utils.makeList("W|Won", "L|Lost");
        }

        public override List<string> getTableModeList()
        {
            List<string> res = new List<string>();
            string[] parts;
            string[] modes;
            if (vs.newKO)
            {
                parts = new string[] { "Count all", "Don't count Dead ball", "Count only after Dead ball", "Don't count Killer quarter", "Count only after Killer quarter", "Only Won/Lost Break", "Only Won/Lost Clean", "Won/Lost Clean excluding Sidelines", "Won/Lost Clean excluding Sidelines and Frees" };
                modes = new string[] { "Show all", "---", "After 1st possession of team that won the ball", "After 1st possession each - if there was a turnover", "Up to 2nd possession of team that won the ball", "Up to 2nd possession each - if there was a turnover", "Up to 3rd possession of team that won the ball", "Up to 3rd possession each - if there was a turnover", "Up to 4th possession of team that won the ball", "Up to 4th possession each - if there was a turnover", "---", "Only 1st possession when kicking team won", "Up to 2nd possession", "Up to 3rd possession", "Up to 4th possession", "---", "After first turnover Possession" };
            }
            else
            {
                parts = new string[] { "Count all", "Don't count Dead ball", "Count only after Dead ball", "Don't count Killer quarter", "Count only after Killer quarter", "Don't count Dead ball and Killer quarter", "Only Won/Lost Break", "Only Won/Lost Clean" };
                modes = new string[] { "Show all", "After 1st own Possession", "After 1st opponent's Possession", "Up to 2nd own Possession", "Up to 2nd opponent's Possession", "Up to 3rd own Possession", "Up to 3rd opponent's Possession", "Up to 4th own Possession", "Up to 4th opponent's Possession" };
            }
            for (int part = 0; part < parts.Length; part++)
            {
                res.Add(part + " (" + parts[part] + ")");
                int mode = 0;
                foreach (string caption in modes)
                {
                    if (caption == "---")
                    {
                        res.Add(">---");
                    }
                    else if (vs.newKO)
                    {
                        res.Add(">" + (part * 100 + mode++) + " (" + caption + ")");
                    }
                    else
                    {
                        res.Add(">" + (part + 8 * mode++) + " (" + caption + ")");
                    }
                }
            }
            return res;
        }

        public override string getEventUnabbreviated(string eType, string eSubType)
        {
            string[] words = eType.Split(' ');
            bool restart = words[0] == "W" || words[0] == "L";
            for (int i = 0; i < words.Length; i++)
            {
                if (i == 0)
                {
                    words[i] = Utils.getFullNameFromAbbreviation(words[i], Utils.makeList("W|Won", "L|Lost", "PS|Point Shot", "GS|Goal Shot", "F|Free", "AM|Attacking Mark", "Pen|Penalty", "T|Turnover", "EL|Over Endline", "45|45", "EP|End of Play"), 0, words[i]);
                }
                else if (restart)
                {
                    words[i] = Utils.getFullNameFromAbbreviation(words[i], Utils.makeList("CNM|Clean No Mark", "CM|Clean Mark", "C|Clean", "F|Free", "B|Break", "SL|Side-line", "db|Dead ball", "kq|Killer quarter", "mt|Moderate transition"), 0, words[i]);
                }
                else if (i > 1 || words[0] == "Pen")
                {
                    words[i] = Utils.getFullNameFromAbbreviation(words[i], Utils.makeList("G|Scored Goal", "P|Scored Point", "W|Wide", "45|Out for 45", "ShL|Short Shot Lost Possession", "ShW|Short Shot Won Possession", "SPL|Short Pass Lost Possession", "SPW|Short Pass Won Possession", "RbL|Rebound Lost", "RbW|Rebound Won", "kq|Killer quarter", "mt|Moderate transition"), 0, words[i]);
                }
            }
            return string.Join(" ", words) + " " + eSubType;
        }

        // the events of m up to ts replayed: the restart (W/L) that opened the last phase, its latest event and who has the ball
        public KickoutPhase getLastKickoutPhase(Match m, MatchEventTimestamp ts)
        {
            KickoutPhase kp = new KickoutPhase();
            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(e => e.matchId == m.id && e.anType == anType && e.getTimeForSorting() <= ts.getTimeForSorting()).ToList();
            events.Sort(compareByMatchAndTime);
            foreach (MatchEvent e in events)
            {
                string eType = withoutMarkers(e.eType);
                if (e.eType.StartsWith("W") || e.eType.StartsWith("L"))
                {
                    kp.firstEvent = e;
                    kp.team1HasTheBall = e.eType.StartsWith("W") == (e.player.StartsWith("1") || e.player.StartsWith("Th"));
                }
                else if (!(eType.EndsWith("ShW") || eType.EndsWith("SPW") || eType.EndsWith("RbW") || eType.EndsWith("45")))
                {
                    kp.team1HasTheBall = !kp.team1HasTheBall;
                }
                kp.lastEvent = e;
            }
            if (kp.lastEvent != null && kp.lastEvent != kp.firstEvent)
            {
                string last = withoutMarkers(kp.lastEvent.eType);
                kp.isResolved = last.EndsWith(" G") || last.EndsWith(" P") || last.EndsWith(" W") || last.EndsWith("EL") || last.EndsWith("EP");
            }
            return kp;
        }

        // eType without the markers PitchWnd2 and the Killer quarter menu append (kq, mt, z-.., as-.., as2-..)
        private static string withoutMarkers(string eType)
        {
            return string.Join(" ", eType.Split(' ').Where(w => w != "kq" && w != "mt" && !w.StartsWith("z-") && !w.StartsWith("as-") && !w.StartsWith("as2-")));
        }

        // pitch window panel: who has the ball and the seconds since the phase's last event; for a new restart ("?" event) Won/Lost buttons per time band of the clicked zone
        public void fillSpecialPitchPanel(StackPanel pnl, bool onlyUpdate = false)
        {
            Match m = vs.inputMatch;
            MatchEventTimestamp ts = Window1.vidWnd.currentTimestamp;
            KickoutPhase kp = getLastKickoutPhase(m, ts);
            string status = "Throw in";
            if (kp.firstEvent != null && kp.lastEvent.timeInVideo.matchHalf == ts.matchHalf)
            {
                status = Utils.shortenTeamName(kp.team1HasTheBall ? m.team1 : m.team2) + " " + (ts.timeInSeconds - kp.lastEvent.timeInVideo.timeInSeconds) + " s";
            }
            if (onlyUpdate && pnl.Children.Count > 0)
            {
                ((Label)pnl.Children[0]).Content = status;
                return;
            }
            pnl.Children.Clear();
            pnl.Children.Add(new Label { Content = status });
            MatchEvent ev = StatisticsView.getEventForEditing();
            if (ev == null || !ev.eType.StartsWith("?"))
            {
                return;
            }
            string zone = ev.player.Substring(0, ev.player.LastIndexOf(' ') + 1);
            foreach (LeftPanelObject obj in getObjectList(m).Where(o => o.objectType == LeftPanelObject.LeftPanelObjectType.Player && o.objectId.StartsWith(zone)))
            {
                StackPanel row = new StackPanel { Orientation = Orientation.Horizontal };
                row.Children.Add(new Label { Content = obj.readableName });
                Utils.addQuickButtons(row, obj, (sender, e) =>
                {
                    StatisticsView.setEventForEditing(null);
                    ev.player = obj.objectId;
                    startMatchEvent2(ev, obj, ((Button)sender).Content.ToString());
                    fillSpecialPitchPanel(pnl);
                }, Utils.makeList("W|Won", "L|Lost"));
                pnl.Children.Add(row);
            }
        }

        public void onMenuForLeftPanelObject(LeftPanelObject obj, string menuItem)
        {
            List<MatchEvent> events = filterByObject(obj, DataStorage.getAllEvents(false).Where(e => e.matchId == vs.inputMatch.id).ToList());
            events.Sort(compareByMatchAndTime);
            if (menuItem == "Delete all for this player")
            {
                if (Interaction.MsgBox("Delete all events of " + obj.readableName + "?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
                {
                    foreach (MatchEvent e in events)
                    {
                        DataStorage.deleteEvent(e);
                    }
                    StatisticsView.notifyDataUpdated();
                }
                return;
            }
            if (menuItem == "Save video for this line...")
            {
                events = events.Where(e => e.eType.StartsWith("W") || e.eType.StartsWith("L")).ToList();
            }
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Title = "Save video as";
            dlg.DefaultExt = "mp4";
            dlg.FileName = obj.readableName + "." + dlg.DefaultExt;
            if (dlg.ShowDialog() == true)
            {
                VideoSaver.saveVideo(vs.inputMatch, events, dlg.FileName);
            }
        }

        private int compareByMatchAndTime(MatchEvent a, MatchEvent b)
        {
            return (int)MatchEvent.compare(a, b);
        }

        // the zone part of a kick-out object id ("1 - F Back -9.5" -> "F Back -9.5"); "" for "Throw in"
        private static string zoneOf(MatchEvent e)
        {
            int i = e.player.IndexOf(" - ");
            return i < 0 ? "" : e.player.Substring(i + 3);
        }

        // the possession number that ends an old K-O outcome ("SP 2", "MF S 5+") is at most k
        private static bool possessionUpTo(MatchEvent e, int k)
        {
            return Conversion.Val(e.subType.Substring(e.subType.LastIndexOf(' ') + 1)) <= k;
        }

        private bool isMinusZone(MatchEvent e)
        {
            return zoneOf(e).Contains(" -");
        }

        private bool isPlusZone(MatchEvent e)
        {
            return zoneOf(e).Contains(" +");
        }

        private bool isFullBackZone(MatchEvent e)
        {
            return zoneOf(e).StartsWith("F Back");
        }

        private bool isHalfBackZone(MatchEvent e)
        {
            return zoneOf(e).StartsWith("H Back");
        }

        private bool isMidZone(MatchEvent e)
        {
            return zoneOf(e).StartsWith("Mid");
        }

        private bool isFullOrHalfBackMinusZone(MatchEvent e)
        {
            return zoneOf(e).StartsWith("F Back -") || zoneOf(e).StartsWith("H Back -");
        }

        private bool isFullOrHalfBackPlusZone(MatchEvent e)
        {
            return zoneOf(e).StartsWith("F Back +") || zoneOf(e).StartsWith("H Back +");
        }

        private bool isFullOrHalfBackZone(MatchEvent e)
        {
            return zoneOf(e).StartsWith("F Back") || zoneOf(e).StartsWith("H Back");
        }

        private bool isNotMidPlusZone(MatchEvent e)
        {
            return !zoneOf(e).StartsWith("Mid +");
        }

        private bool isNotDeadBall(MatchEvent e)
        {
            return !e.eType.Contains("db");
        }

        private bool isDeadBall(MatchEvent e)
        {
            return e.eType.Contains("db");
        }

        private bool isNotKillerQuarter(MatchEvent e)
        {
            return !e.eType.Contains("kq");
        }

        private bool isKillerQuarter(MatchEvent e)
        {
            return e.eType.Contains("kq");
        }

        private bool isNeitherDeadBallNorKillerQuarter(MatchEvent e)
        {
            return !e.eType.Contains("db") && !e.eType.Contains("kq");
        }

        private bool isBreak(MatchEvent e)
        {
            return e.eType.Contains(" B");
        }

        private bool isClean(MatchEvent e)
        {
            return e.eType.Contains(" C");
        }

        private bool isUpToPossession1(MatchEvent e)
        {
            return possessionUpTo(e, 1);
        }

        private bool isUpToPossession2(MatchEvent e)
        {
            return possessionUpTo(e, 2);
        }

        private bool isUpToPossession3(MatchEvent e)
        {
            return possessionUpTo(e, 3);
        }

        private bool isUpToPossession4(MatchEvent e)
        {
            return possessionUpTo(e, 4);
        }

        private bool isUpToPossession5(MatchEvent e)
        {
            return possessionUpTo(e, 5);
        }

        private bool isUpToPossession6(MatchEvent e)
        {
            return possessionUpTo(e, 6);
        }

        private bool isUpToPossession7(MatchEvent e)
        {
            return possessionUpTo(e, 7);
        }

        private bool isUpToPossession8(MatchEvent e)
        {
            return possessionUpTo(e, 8);
        }

        private void continueAfterPointShotMenu(object ev, string eType)
        {
            continueInput3a((MatchEvent)ev, eType);
        }

        private void continueAfterGoalShotMenu(object ev, string eType)
        {
            continueInput3a((MatchEvent)ev, eType);
        }

        private void continueAfterFreeMenu(object ev, string eType)
        {
            continueInput3a((MatchEvent)ev, eType);
        }
    }
}
