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
            
            double n = 1.0;
            int pn1 = (int)(Math.Round(Conversion.Int((vs.tableMode / 100.0))));
            int pn2 = vs.tableMode % 100;

            var res = StatisticsView.countEventsByTypes(eList, Utils.makeList(new string[2] { "W%|W", "L%|L" }), n);
            eList.Sort((a, b) =>
            {
                return a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting());
            });

            bool isW = true;

            bool hasTurnover45 = false;

            int expWn = 1;

            double W1s = 0.0;
            double W2s = 0.0;

            double n1 = 0.0;
            double n2 = 0.0;
            double n3 = 1.0;

            bool skipEvent = false;

            bool wasEL = false;

            res["W"] = 0;
            res["L"] = 0;

            foreach (var ev in eList)
            {
                if (ev.eType.StartsWith("W"))
                {
                    expWn = 1;
                    isW = true;
                    hasTurnover45 = false;
                    wasEL = false;
                    skipEvent = false;
                    switch (pn1)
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
                        res["W"] = res["W"] + n;
                    
                    W1s += n1;
                    W2s += n2;
                    n1 = 0;
                    n2 = 0;
                    n3 = 1.0;
                }
                else if (ev.eType.StartsWith("L"))
                {
                    expWn = 1;
                    isW = false;
                    hasTurnover45 = true;
                    wasEL = false;
                    skipEvent = false;

                    switch (pn1)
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
                    res["L"] = res["L"] + n;

                    W1s += n1;
                    W2s += n2;
                    n1 = 0;
                    n2 = 0;
                    n3 = 1.0;

                    continue;
                }
                else
                {
                    if (skipEvent)
                        continue;
                    if (pn2 > 8 && pn2 <= 12)
                    {
                        if (!(expWn < pn2 - 8 || (expWn == pn2 - 8 && hasTurnover45 == false)))
                            continue;
                    }
                    if (pn2 > 0 && pn2 <= 8)
                    {
                        if (expWn > pn2)
                            continue;
                    }
                    if (pn2 == 13)
                    {
                        if (hasTurnover45)
                            continue;
                    }
                    else if (pn2 == 14)
                    {
                        if (!hasTurnover45)
                            continue;
                    }

                    if (pn2 == 13 || pn2 == 14)
                    {
                        if (expWn == 1 && ev.eType.StartsWith("T"))
                        {
                            wasEL = true;
                            expWn++;
                            isW = !isW;
                            continue;
                        }
                        if (!(expWn == 2 && wasEL))
                            continue;
                    }

                    if (isW)
                        n1 += n3 * getValue(ev.eType);
                    else
                        n2 += n3 * getValue(ev.eType);

                    if (ev.eType.StartsWith("GS ") || ev.eType.StartsWith("Pen"))
                    {
                        n3 *= (1.0 - getValue(ev.eType) / 3.0);
                    }
                    else
                    {
                        n3 *= (1.0 - getValue(ev.eType));
                    }

                    if (!(ev.eType.Contains(" ShW") || ev.eType.Contains(" SPW") || ev.eType.Contains(" RbW") || ev.eType.EndsWith("45")))
                    {
                        expWn++; isW = !isW;
                    }
                }
            }
            W1s += n1;
            W2s += n2;

            if (whichV == 1)
            {
                return W1s;
            }
            else
            {
                return W2s;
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
            bool teamIndicator;

            eList.Sort((a, b) => a.timeInVideo.getTimeForSorting().CompareTo(b.timeInVideo.getTimeForSorting()));

            teamIndicator = true;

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
                        teamIndicator = true;
                    }
                    else
                    {
                        teamIndicator = false;
                    }
                }
                else if (ev.eType.StartsWith("L"))
                {
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        teamIndicator = false;
                    }
                    else
                    {
                        teamIndicator = true;
                    }

                }
                else
                {
                    if (ev.eType.EndsWith(" G"))
                    {
                        if (teamIndicator)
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
                        if (teamIndicator)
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
                        teamIndicator = !teamIndicator;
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
            var K = new System.Collections.Generic.List<KOReportEntry>();

            for (var foo = 1; foo <= 10; ++foo)
                K.Add(new KOReportEntry());

            int kind1 = 0, kind2 = 0;

            int pn1 = (int)(Math.Round(Conversion.Int((vs.tableMode / 100.0))));
            int pn2 = vs.tableMode % 100;

            bool isW = true; int expWn = 1;

            double n3 = 1.0;

            bool hasTurnover45 = false;
            bool wasEL = false;

            bool isShAvOpp = false;

            bool skipEvent = false;

            foreach (var ev in eList)
            {
                if (ev.eType.StartsWith("W"))
                {
                    expWn = 1;
                    hasTurnover45 = false;
                    wasEL = false;
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        isW = true;
                    }
                    else
                    {
                        isW = false;
                    }
                    if (isW)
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
                    switch (pn1)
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
                        K[kind1 + 0].possessions++;
                        K[kind2 + 0].possessions++;
                    }
                    isShAvOpp = false;
                    n3 = 1.0;
                }
                else if (ev.eType.StartsWith("L"))
                {
                    expWn = 1;
                    hasTurnover45 = true;
                    wasEL = false;
                    if (ev.player.StartsWith("1") || ev.player.StartsWith("Th"))
                    {
                        isW = false;
                    }
                    else
                    {
                        isW = true;
                    }
                    if (isW)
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
                    switch (pn1)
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
                        K[kind1 + 0].possessions++;
                        K[kind2 + 0].possessions++;
                    }
                    isShAvOpp = false;
                    n3 = 1.0;
                }
                else
                {
                    if (skipEvent)
                        continue;
                    if (pn2 > 8 && pn2 <= 12)
                    {
                        if (!(expWn < pn2 - 8 || (expWn == pn2 - 8 && hasTurnover45 == false)))
                            continue;
                    }
                    if (pn2 > 0 && pn2 <= 8)
                    {
                        if (expWn > pn2)
                            continue;
                    }
                    if (pn2 == 13)
                    {
                        if (hasTurnover45)
                            continue;
                    }
                    else if (pn2 == 14)
                    {
                        if (!hasTurnover45)
                            continue;
                    }

                    if (pn2 == 13 || pn2 == 14)
                    {
                        if (expWn == 1 && ev.eType.StartsWith("T"))
                        {
                            wasEL = true;
                            expWn++;
                            isW = !isW;
                            continue;
                        }
                        if (!(expWn == 2 && wasEL))
                            continue;
                    }

                    if ((!vs.koGoalShotsOnly && !vs.ko2PShotsOnly) || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                    {
                        K[kind1 + 0].expS += n3 * getValue(ev);
                        K[kind2 + 0].expS += n3 * getValue(ev);
                    }
                    if (ev.eType.StartsWith("GS ") || ev.eType.StartsWith("Pen"))
                    {
                        n3 *= (1.0 - getValue(ev.eType) / 3.0);
                    }
                    else
                    {
                        n3 *= (1.0 - getValue(ev.eType));
                    }
                    if (!(ev.eType.StartsWith("T") || ev.eType == "EL" || ev.eType == "EP"))
                    {
                        if (isW)
                        {
                            res.Add("team 1 shot");
                            if (!(pn1 == 30 && !ev.eType.StartsWith("F")))
                            {
                                if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                                {
                                    K[kind1 + 0].shots++;
                                    K[kind2 + 0].shots++;
                                }

                                if (!isShAvOpp)
                                {
                                    K[kind1 + 0].phasesWithShots = Operators.AddObject(K[kind1 + 0].phasesWithShots, 1);
                                    K[kind2 + 0].phasesWithShots = Operators.AddObject(K[kind2 + 0].phasesWithShots, 1);
                                }
                                isShAvOpp = true;
                            }
                        }
                        else
                        {
                            res.Add("team 2 shot");
                            if (!(pn1 == 30 && !ev.eType.StartsWith("F")))
                            {
                                if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                                {
                                    K[kind1 + 0].shots++;
                                    K[kind2 + 0].shots++;
                                }
                                if (!isShAvOpp)
                                {
                                    K[kind1 + 0].phasesWithShots = Operators.AddObject(K[kind1 + 0].phasesWithShots, 1);
                                    K[kind2 + 0].phasesWithShots = Operators.AddObject(K[kind2 + 0].phasesWithShots, 1);
                                }
                                isShAvOpp = true;
                            }
                        }

                    }

                    if (ev.eType.EndsWith(" G"))
                    {
                        if (isW)
                        {
                            res.Add("team 1 Goal");
                        }
                        else
                        {
                            res.Add("team 2 Goal");
                        }
                        if (!(pn1 == 30 && !ev.eType.StartsWith("F")))
                        {
                            if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                            {
                                K[kind1 + 0].G++;
                                K[kind2 + 0].G++;
                            }
                        }
                    }
                    else if (ev.eType.EndsWith(" P"))
                    {
                        if (isW)
                        {
                            res.Add("team 1 Point");
                        }
                        else
                        {
                            res.Add("team 2 Point");
                        }
                        if (!(pn1 == 30 && !ev.eType.StartsWith("F")))
                        {
                            if (!vs.koGoalShotsOnly && !vs.ko2PShotsOnly || (vs.koGoalShotsOnly && (ev.eType.StartsWith("Pen") || ev.eType.StartsWith("GS "))) || (vs.ko2PShotsOnly && isDoublePoint(ev)))
                            {
                                if (isDoublePoint(ev))
                                {
                                    K[kind1 + 0].P2++;
                                    K[kind2 + 0].P2++;
                                }
                                else
                                {
                                    K[kind1 + 0].P++;
                                    K[kind2 + 0].P++;
                                }
                            }
                        }
                    }
                    if (ev.eType.StartsWith("T") || ev.eType.Contains(" ShL") || ev.eType.Contains(" SPL") || ev.eType.Contains(" RbL"))
                    {
                        if (isW)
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
                        if (!(pn2 > 0 && pn2 <= 8 && expWn + 1 > pn2))
                        {
                            K[kind1 + 0].possessions++;
                            K[kind2 + 0].possessions++;
                        }
                    }
                    if (!(ev.eType.EndsWith("ShW") || ev.eType.EndsWith("SPW") || ev.eType.EndsWith("RbW") || ev.eType.EndsWith("45")))
                    {
                        if (rawExpScore)
                            n3 = 1.0;

                        expWn++; isW = !isW;
                        isShAvOpp = false;
                    }
                }
            }
            return K;

        }
    }
}
