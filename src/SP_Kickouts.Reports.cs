using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    public partial class SP_Kickouts : StatisticsPage
    {
        public static MatchEvent getPreviousEvent(MatchEvent ev)
        {
            var eList = DataStorage.getAllEvents(false).Where(x => x.matchId == ev.matchId && (((x.player == "1" || x.player.StartsWith("Th") || x.player == "2") && (x.timeInVideo < ev.timeInVideo) && (x.eType.StartsWith("W") || x.eType.StartsWith("L"))) || (ev.eType.StartsWith("W") && x.player == ev.player && x.eType.StartsWith("T") && x.timeInVideo < ev.timeInVideo))).ToList();
            eList.Sort((a, b) =>
            {
                return a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting());
            });
            if (eList.Count == 0) return ev;
            return eList.Last();
        }

        public static MatchEvent getNextEvent(MatchEvent ev)
        {
            var eList = DataStorage.getAllEvents(false).Where(x => x.matchId == ev.matchId && (((x.player == "1" || x.player.StartsWith("Th") || x.player == "2") && (x.timeInVideo > ev.timeInVideo) && (x.eType.StartsWith("W") || x.eType.StartsWith("L"))) || (ev.eType.StartsWith("W") && x.player == ev.player && (x.eType.StartsWith("T") || x.eType.EndsWith("SB")) && x.timeInVideo > ev.timeInVideo))).ToList();
            eList.Sort((a, b) =>
            {
                return a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting());
            });
            if (eList.Count == 0) return ev;
            return eList.First();
        }

        public double getExpScoreForTime(Match m, string team, int matchSeconds, int whichV)
        {
            var eList = DataStorage.getAllEvents(false).Where(x => x.matchId == m.id && x.getTimeForSorting() >= matchSeconds).ToList();
            LeftPanelObject lpo;
            if (team == "1")
            {
                lpo = new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, "1", "Total");
            }
            else if (team == "2")
            {
                lpo = new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, "2", "Total");
            }
            else if (team == "Ti")
            {
                lpo = new LeftPanelObject("Throw in");
            }
            else throw new Exception("Wrong team code");
            // use filterByObject() method to find all events
            eList = (new SP_Kickouts()).filterByObject(lpo, eList);

            // apply filters
            {
                if (vs.tableMode2 == 1)
                {
                    eList = eList.Where(x => x.timeInVideo < x.time + (Window1.standardPeriodLengthMinutes * 60)).ToList();
                }
                else if (vs.tableMode2 == 2)
                {
                    eList = eList.Where(x => x.timeInVideo < x.time + (Window1.standardPeriodLengthMinutes * 120)).ToList();
                }
                else if (vs.tableMode2 == 3)
                {
                    eList = eList.Where(x => x.timeInVideo < x.time + (Window1.standardPeriodLengthMinutes * 180)).ToList();
                }
                else if (vs.tableMode2 == 4)
                {
                    eList = eList.Where(x => x.timeInVideo <= Window1.standardPeriodLengthMinutes * 60).ToList();
                }
                else if (vs.tableMode2 == 5)
                {
                    eList = eList.Where(x => x.timeInVideo <= Window1.standardPeriodLengthMinutes * 120).ToList();
                }
                else if (vs.tableMode2 == 6)
                {
                    eList = eList.Where(x => x.timeInVideo <= Window1.standardPeriodLengthMinutes * 180).ToList();
                }
                else if (vs.tableMode2 == 7)
                {
                    eList = eList.Where(x => x.timeInVideo <= vs.popHalftime.GetValueOrDefault()).ToList();
                }
                else if (vs.tableMode2 == 8)
                {
                    eList = eList.Where(x => x.timeInVideo > vs.popTime1.GetValueOrDefault() && x.timeInVideo <= vs.popTime2.GetValueOrDefault()).ToList();
                }
                else if (vs.tableMode2 == 9)
                {
                    eList = eList.Where(x => x.timeInVideo > vs.popTime2.GetValueOrDefault()).ToList();
                }
            }
            
            double multiplier = 1.0;
            int part = (int)(Math.Round(Conversion.Int(vs.tableMode / 100.0)));
            int mode = vs.tableMode % 100;

            var res = StatisticsView.countEventsByTypes(eList, Utils.makeList(new string[2] { "W%|W", "L%|L" }), multiplier);
            eList.Sort((a, b) =>
            {
                return a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting());
            });

            bool ownTeamHasBall = true;

            bool kickoutWasLost = false;

            int possession = 1;

            double expScore1 = 0.0;
            double expScore2 = 0.0;

            double phaseExpScore1 = 0.0;
            double phaseExpScore2 = 0.0;
            double chance = 1.0;

            bool skipEvent = false;

            bool firstPossessionTurnedOver = false;

            res["W"] = 0;
            res["L"] = 0;

            foreach (var ev in eList)
            {
                if (ev.eType.StartsWith("W"))
                {
                    possession = 1;
                    ownTeamHasBall = true;
                    kickoutWasLost = false;
                    firstPossessionTurnedOver = false;
                    skipEvent = false;
                    switch (part)
                    {
                        case 1:
                            if (ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 2:
                            if (!ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 3:
                            if (ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 4:
                            if (!ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 5:
                            if (!ev.eType.Contains(" B"))
                                skipEvent = true;
                            break;
                        case 6:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" SL") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 7:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 8:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM")))
                                skipEvent = true;
                            break;
                    }

                    if (Window1.timeFilterEnabled && (ev.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || ev.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin))
                    {
                        skipEvent = true;
                    }

                    if (!skipEvent)
                        res["W"] = res["W"] + multiplier;
                    
                    expScore1 += phaseExpScore1;
                    expScore2 += phaseExpScore2;
                    phaseExpScore1 = 0;
                    phaseExpScore2 = 0;
                    chance = 1.0;
                }
                else if (ev.eType.StartsWith("L"))
                {
                    possession = 1;
                    ownTeamHasBall = false;
                    kickoutWasLost = true;
                    firstPossessionTurnedOver = false;
                    skipEvent = false;

                    switch (part)
                    {
                        case 1:
                            if (ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 2:
                            if (!ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 3:
                            if (ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 4:
                            if (!ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 5:
                            if (!ev.eType.Contains(" B"))
                                skipEvent = true;
                            break;
                        case 6:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" SL") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 7:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 8:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM")))
                                skipEvent = true;
                            break;
                    }

                    if (Window1.timeFilterEnabled && (ev.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || ev.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin))
                    {
                        skipEvent = true;
                    }

                    if (!skipEvent)
                    res["L"] = res["L"] + multiplier;

                    expScore1 += phaseExpScore1;
                    expScore2 += phaseExpScore2;
                    phaseExpScore1 = 0;
                    phaseExpScore2 = 0;
                    chance = 1.0;

                    continue;
                }
                else
                {
                    if (skipEvent)
                        continue;
                    if (mode > 8 && mode <= 12)
                    {
                        if (!(possession < mode - 8 || (possession == mode - 8 && kickoutWasLost == false)))
                            continue;
                    }
                    if (mode > 0 && mode <= 8)
                    {
                        if (possession > mode)
                            continue;
                    }
                    if (mode == 13)
                    {
                        if (kickoutWasLost)
                            continue;
                    }
                    else if (mode == 14)
                    {
                        if (!kickoutWasLost)
                            continue;
                    }

                    if (mode == 13 || mode == 14)
                    {
                        if (possession == 1 && ev.eType.StartsWith("T"))
                        {
                            firstPossessionTurnedOver = true;
                            possession++;
                            ownTeamHasBall = !ownTeamHasBall;
                            continue;
                        }
                        if (!(possession == 2 && firstPossessionTurnedOver))
                            continue;
                    }

                    if (ownTeamHasBall)
                        phaseExpScore1 += chance * getValue(ev.eType);
                    else
                        phaseExpScore2 += chance * getValue(ev.eType);

                    if (ev.eType.StartsWith("GS ") || ev.eType.StartsWith("Pen"))
                    {
                        chance *= (1.0 - getValue(ev.eType) / 3.0);
                    }
                    else
                    {
                        chance *= (1.0 - getValue(ev.eType));
                    }

                    if (!(ev.eType.Contains(" ShW") || ev.eType.Contains(" SPW") || ev.eType.Contains(" RbW") || ev.eType.EndsWith("45")))
                    {
                        possession++; ownTeamHasBall = !ownTeamHasBall;
                    }
                }
            }
            expScore1 += phaseExpScore1;
            expScore2 += phaseExpScore2;

            if (whichV == 1)
            {
                return expScore1;
            }
            else
            {
                return expScore2;
            }
        }

        public static bool isDoublePoint(MatchEvent ev)
        {
            if (!(Window1.curMatch.gameType == Match.GameTypeEnum.MensFootball && DataStorage.getSettingBoolean("new2Points", false)))
                return false;
            if (ev.eType.Contains("45"))
                return false;
            var d1 = Math.Sqrt((ev.pitchX - 0) * (ev.pitchX - 0) + (ev.pitchY - 45) * (ev.pitchY - 45));
            var d2 = Math.Sqrt((ev.pitchX - 145) * (ev.pitchX - 145) + (ev.pitchY - 45) * (ev.pitchY - 45));
            if (d1 < 40 || d2 < 40)
                return false;
            return true;
        }

        public static List<int> getScoreForTime(Match m, int matchSeconds)
        {
            var eList = DataStorage.getAllEvents(false).Where(x => x.matchId == m.id && x.isKickOutRelated() && (x.timeInVideo <= matchSeconds)).ToList();
            bool team1HasBall;

            eList.Sort((a, b) => a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting()));

            team1HasBall = true;

            int team1goals = 0;
            int team1points = 0;
            int team2goals = 0;
            int team2points = 0;

            foreach (var ev in eList)
            {
                if (ev.eType.StartsWith("W"))
                {
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        team1HasBall = true;
                    }
                    else
                    {
                        team1HasBall = false;
                    }
                }
                else if (ev.eType.StartsWith("L"))
                {
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        team1HasBall = false;
                    }
                    else
                    {
                        team1HasBall = true;
                    }

                }
                else
                {
                    if (ev.eType.EndsWith(" G"))
                    {
                        if (team1HasBall)
                        {
                            team1goals++;
                        }
                        else
                        {
                            team2goals++;
                        }
                    }
                    else if (ev.eType.EndsWith(" P"))
                    {
                        if (team1HasBall)
                        {
                            if (!isDoublePoint(ev))
                                team1points++;
                            else
                                team1points += 2;
                        }
                        else
                        {
                            if (!isDoublePoint(ev))
                                team2points++;
                            else
                                team2points += 2;
                        }
                    }
                    if (!(ev.eType.EndsWith("ShW") || ev.eType.EndsWith("SPW") || ev.eType.EndsWith("RbW") || ev.eType.EndsWith("45")))
                    {
                        team1HasBall = !team1HasBall;
                    }
                }
            }
            return Utils.makeList(new int[] { team1goals, team1points, team2goals, team2points });
        }

        public List<KOReportEntry> getKOReport(Match m, ref List<string> res, bool rawExpScore = false)
        {

            var eList = DataStorage.getAllEvents(false).Where(x => x.matchId == m.id && x.anType == anType && ((x.timeInVideo <= m.standardPeriodLength * 60) || (x.timeInVideo <= m.standardPeriodLength * 120 && x.timeInVideo > m.standardPeriodLength * 60) || (x.timeInVideo <= m.standardPeriodLength * 180 && x.timeInVideo > m.standardPeriodLength * 120) || (x.timeInVideo <= m.standardPeriodLength * 240 && x.timeInVideo > m.standardPeriodLength * 180))).ToList();

            if (vs.tableMode2 == 1)
            {
                eList = eList.Where(x => x.timeInVideo < m.standardPeriodLength * 60).ToList();
            }
            else if (vs.tableMode2 == 2)
            {
                eList = eList.Where(x => x.timeInVideo < m.standardPeriodLength * 120).ToList();
            }
            else if (vs.tableMode2 == 3)
            {
                eList = eList.Where(x => x.timeInVideo < m.standardPeriodLength * 180).ToList();
            }
            else if (vs.tableMode2 == 4)
            {
                eList = eList.Where(x => x.timeInVideo <= m.standardPeriodLength * 60).ToList();
            }
            else if (vs.tableMode2 == 5)
            {
                eList = eList.Where(x => x.timeInVideo <= m.standardPeriodLength * 120).ToList();
            }
            else if (vs.tableMode2 == 6)
            {
                eList = eList.Where(x => x.timeInVideo <= m.standardPeriodLength * 180).ToList();
            }
            else if (vs.tableMode2 == 7)
            {
                eList = eList.Where(x => x.timeInVideo <= vs.popHalftime.GetValueOrDefault()).ToList();
            }
            else if (vs.tableMode2 == 8)
            {
                eList = eList.Where(x => x.timeInVideo > vs.popTime1.GetValueOrDefault() && x.timeInVideo <= vs.popTime2.GetValueOrDefault()).ToList();
            }
            else if (vs.tableMode2 == 9)
            {
                eList = eList.Where(x => x.timeInVideo > vs.popTime2.GetValueOrDefault()).ToList();
            }

            eList.Sort((a, b) =>
            {
                return a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting());
            });
            var report = new List<KOReportEntry>();

            for (var i = 1; i <= 10; ++i)
                report.Add(new KOReportEntry());

            int kind1 = 0, kind2 = 0;

            int part = (int)(Math.Round(Conversion.Int(vs.tableMode / 100.0)));
            int mode = vs.tableMode % 100;

            bool team1HasBall = true; int possession = 1;

            double chance = 1.0;

            bool kickoutWasLost = false;
            bool firstPossessionTurnedOver = false;

            bool phaseHasShot = false;

            bool skipEvent = false;

            foreach (var ev in eList)
            {
                if (ev.eType.StartsWith("W"))
                {
                    possession = 1;
                    kickoutWasLost = false;
                    firstPossessionTurnedOver = false;
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        team1HasBall = true;
                    }
                    else
                    {
                        team1HasBall = false;
                    }
                    if (team1HasBall)
                    {
                        if (ev.player.StartsWith("Th"))
                        {
                            res.Add("pos. phase start: team 1 (Throw in)");
                            kind1 = 0;
                            kind2 = 1;
                        }
                        else
                        {
                            res.Add("pos. phase start: team 1 (Won)");
                            kind1 = 0;
                            kind2 = 2;
                        }
                    }
                    else
                    {
                        res.Add("pos. phase start: team 2 (Won)");
                        kind1 = 5;
                        kind2 = 7;
                    }
                    skipEvent = false;
                    switch (part)
                    {
                        case 1:
                            if (ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 2:
                            if (!ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 3:
                            if (ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 4:
                            if (!ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 5:
                            if (!ev.eType.Contains(" B"))
                                skipEvent = true;
                            break;
                        case 6:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" SL") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 7:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 8:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM")))
                                skipEvent = true;
                            break;
                    }
                    if (Window1.timeFilterEnabled && (ev.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || ev.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin))
                    {
                        skipEvent = true;
                    }
                    else if (!skipEvent)
                    {
                        report[kind1].possessions++;
                        report[kind2].possessions++;
                    }
                    phaseHasShot = false;
                    chance = 1.0;
                }
                else if (ev.eType.StartsWith("L"))
                {
                    possession = 1;
                    kickoutWasLost = true;
                    firstPossessionTurnedOver = false;
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        team1HasBall = false;
                    }
                    else
                    {
                        team1HasBall = true;
                    }
                    if (team1HasBall)
                    {
                        res.Add("pos. phase start: team 1 (team 2 Lost)");
                        kind1 = 0;
                        kind2 = 3;
                    }
                    else
                    {
                        if (ev.player.StartsWith("Th"))
                        {
                            res.Add("pos. phase start: team 2 (Throw in)");
                            kind1 = 5;
                            kind2 = 6;
                        }
                        else
                        {
                            res.Add("pos. phase start: team 2 (Team 1 lost)");
                            kind1 = 5;
                            kind2 = 8;
                        }
                    }
                    skipEvent = false;
                    switch (part)
                    {
                        case 1:
                            if (ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 2:
                            if (!ev.eType.Contains("db"))
                                skipEvent = true;
                            break;
                        case 3:
                            if (ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 4:
                            if (!ev.eType.Contains("kq"))
                                skipEvent = true;
                            break;
                        case 5:
                            if (!ev.eType.Contains(" B"))
                                skipEvent = true;
                            break;
                        case 6:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" SL") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 7:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM") || ev.eType.Contains(" F")))
                                skipEvent = true;
                            break;
                        case 8:
                            if (!(ev.eType.Contains(" CM") || ev.eType.Contains(" CNM")))
                                skipEvent = true;
                            break;
                    }
                    if (Window1.timeFilterEnabled && (ev.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || ev.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin))
                    {
                        skipEvent = true;
                    }
                    else if (!skipEvent)
                    {
                        report[kind1].possessions++;
                        report[kind2].possessions++;
                    }
                    phaseHasShot = false;
                    chance = 1.0;
                }
                else
                {
                    if (skipEvent)
                        continue;
                    if (mode > 8 && mode <= 12)
                    {
                        if (!(possession < mode - 8 || (possession == mode - 8 && kickoutWasLost == false)))
                            continue;
                    }
                    if (mode > 0 && mode <= 8)
                    {
                        if (possession > mode)
                            continue;
                    }
                    if (mode == 13)
                    {
                        if (kickoutWasLost)
                            continue;
                    }
                    else if (mode == 14)
                    {
                        if (!kickoutWasLost)
                            continue;
                    }

                    if (mode == 13 || mode == 14)
                    {
                        if (possession == 1 && ev.eType.StartsWith("T"))
                        {
                            firstPossessionTurnedOver = true;
                            possession++;
                            team1HasBall = !team1HasBall;
                            continue;
                        }
                        if (!(possession == 2 && firstPossessionTurnedOver))
                            continue;
                    }

                    if ((!vs.koGoalShotsOnly && !vs.ko2PShotsOnly) || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                    {
                        report[kind1].expS += chance * getValue(ev);
                        report[kind2].expS += chance * getValue(ev);
                    }
                    if (ev.eType.StartsWith("GS ") || ev.eType.StartsWith("Pen"))
                    {
                        chance *= (1.0 - getValue(ev.eType) / 3.0);
                    }
                    else
                    {
                        chance *= (1.0 - getValue(ev.eType));
                    }
                    if (!(ev.eType.StartsWith("T") || ev.eType == "EL" || ev.eType == "EP"))
                    {
                        if (team1HasBall)
                        {
                            res.Add("team 1 shot");
                            if (!(part == 30 && !ev.eType.StartsWith("F")))
                            {
                                if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                                {
                                    report[kind1].shots++;
                                    report[kind2].shots++;
                                }

                                if (!phaseHasShot)
                                {
                                    report[kind1].phasesWithShots = Operators.AddObject(report[kind1].phasesWithShots, 1);
                                    report[kind2].phasesWithShots = Operators.AddObject(report[kind2].phasesWithShots, 1);
                                }
                                phaseHasShot = true;
                            }
                        }
                        else
                        {
                            res.Add("team 2 shot");
                            if (!(part == 30 && !ev.eType.StartsWith("F")))
                            {
                                if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                                {
                                    report[kind1].shots++;
                                    report[kind2].shots++;
                                }
                                if (!phaseHasShot)
                                {
                                    report[kind1].phasesWithShots = Operators.AddObject(report[kind1].phasesWithShots, 1);
                                    report[kind2].phasesWithShots = Operators.AddObject(report[kind2].phasesWithShots, 1);
                                }
                                phaseHasShot = true;
                            }
                        }

                    }

                    if (ev.eType.EndsWith(" G"))
                    {
                        if (team1HasBall)
                        {
                            res.Add("team 1 Goal");
                        }
                        else
                        {
                            res.Add("team 2 Goal");
                        }
                        if (!(part == 30 && !ev.eType.StartsWith("F")))
                        {
                            if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                            {
                                report[kind1].G++;
                                report[kind2].G++;
                            }
                        }
                    }
                    else if (ev.eType.EndsWith(" P"))
                    {
                        if (team1HasBall)
                        {
                            res.Add("team 1 Point");
                        }
                        else
                        {
                            res.Add("team 2 Point");
                        }
                        if (!(part == 30 && !ev.eType.StartsWith("F")))
                        {
                            if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                            {
                                if (isDoublePoint(ev))
                                {
                                    report[kind1].P2++;
                                    report[kind2].P2++;
                                }
                                else
                                {
                                    report[kind1].P++;
                                    report[kind2].P++;
                                }
                            }
                        }
                    }
                    if (ev.eType.StartsWith("T") || ev.eType.Contains(" ShL") || ev.eType.Contains(" SPL") || ev.eType.Contains(" RbL"))
                    {
                        if (team1HasBall)
                        {
                            res.Add("pos. phase start: team 2 (turnover)");
                            kind1 = 5;
                            kind2 = 9;
                        }
                        else
                        {
                            res.Add("pos. phase start: team 1 (turnover)");
                            kind1 = 0;
                            kind2 = 4;
                        }
                        if (!(mode > 0 && mode <= 8 && possession + 1 > mode))
                        {
                            report[kind1].possessions++;
                            report[kind2].possessions++;
                        }
                    }
                    if (!(ev.eType.EndsWith("ShW") || ev.eType.EndsWith("SPW") || ev.eType.EndsWith("RbW") || ev.eType.EndsWith("45")))
                    {
                        if (rawExpScore)
                            chance = 1.0;

                        possession++; team1HasBall = !team1HasBall;
                        phaseHasShot = false;
                    }
                }
            }
            return report;

        }
    }
}
