using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats;

public partial class SP_Kickouts : StatisticsPage
{
    public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
    {
            if (vs.tableMode2 == 1)
                events = events.Where(isMinusZone).ToList();
            else if (vs.tableMode2 == 2)
                events = events.Where(isPlusZone).ToList();
            else if (vs.tableMode2 == 3)
                events = events.Where(isFullBackZone).ToList();
            else if (vs.tableMode2 == 4)
                events = events.Where(isHalfBackZone).ToList();
            else if (vs.tableMode2 == 5)
                events = events.Where(isMidZone).ToList();
            else if (vs.tableMode2 == 6)
                events = events.Where(isFullOrHalfBackMinusZone).ToList();
            else if (vs.tableMode2 == 7)
                events = events.Where(isFullOrHalfBackPlusZone).ToList();
            else if (vs.tableMode2 == 8)
                events = events.Where(isFullOrHalfBackZone).ToList();
            else if (vs.tableMode2 == 9)
                events = events.Where(isNotMidPlusZone).ToList();
            if (vs.newKO)
            {
                int part = (int)Math.Round(Conversion.Int(vs.tableMode / 100.0));
                int mode = vs.tableMode % 100;
                int i = 1;
                double scoreTeam1 = 0.0;
                double scoreTeam2 = 0.0;
                double scoreTeam1Goals = 0.0;
                double scoreTeam2Goals = 0.0;
                double scorePoints1 = 0.0;
                double scorePoints2 = 0.0;
                double phaseScoreTeam1 = 0.0;
                double phaseScoreTeam2 = 0.0;
                double chance = 1.0;
                bool ownTeamHasBall = true;
                bool kickoutWasLost = false;
                bool firstPossessionTurnedOver = false;
                bool skipPhase = false;
                double wides = 0.0;
                double failedShortShots = 0.0;
                double turnovers = 0.0;
                double kosWon = 0.0;
                double kosLost = 0.0;
                int koLen = 0;
                events.Sort(compareByMatchAndTime);
                foreach (MatchEvent e in events)
                {
                    if (e.eType.StartsWith("W"))
                    {
                        i = 1;
                        ownTeamHasBall = true;
                        kickoutWasLost = false;
                        firstPossessionTurnedOver = false;
                        skipPhase = false;
                        // to filter selected win
                        switch (part)
                        {
                            case 1:
                                {
                                    if (e.eType.Contains("db"))
                                        skipPhase = true;
                                    break;
                                }
                            case 2:
                                {
                                    if (!e.eType.Contains("db"))
                                        skipPhase = true;
                                    break;
                                }
                            case 3:
                                {
                                    if (e.eType.Contains("kq"))
                                        skipPhase = true;
                                    break;
                                }
                            case 4:
                                {
                                    if (!e.eType.Contains("kq"))
                                        skipPhase = true;
                                    break;
                                }
                            case 5:
                                {
                                    if (!e.eType.Contains(" B"))
                                        skipPhase = true;
                                    break;
                                }
                            case 6:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" SL") || e.eType.Contains(" F")))
                                        skipPhase = true;
                                    break;
                                }
                            case 7:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" F")))
                                        skipPhase = true;
                                    break;
                                }
                            case 8:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM")))
                                        skipPhase = true;
                                    break;
                                }
                        }

                        if (Window1.timeFilterEnabled)
                        {
                            if (e.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || e.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)
                                skipPhase = true;
                        }

                        if (!skipPhase)
                            kosWon += multiplier;
                        scoreTeam1 += phaseScoreTeam1;
                        scoreTeam2 += phaseScoreTeam2;
                        phaseScoreTeam1 = 0.0;
                        phaseScoreTeam2 = 0.0;
                        chance = 1.0;
                    }
                    else if (e.eType.StartsWith("L"))
                    {
                        i = 1;
                        ownTeamHasBall = false;
                        kickoutWasLost = true;
                        firstPossessionTurnedOver = false;
                        skipPhase = false;
                        switch (part)
                        {
                            case 1:
                                {
                                    if (e.eType.Contains("db"))
                                        skipPhase = true;
                                    break;
                                }
                            case 2:
                                {
                                    if (!e.eType.Contains("db"))
                                        skipPhase = true;
                                    break;
                                }
                            case 3:
                                {
                                    if (e.eType.Contains("kq"))
                                        skipPhase = true;
                                    break;
                                }
                            case 4:
                                {
                                    if (!e.eType.Contains("kq"))
                                        skipPhase = true;
                                    break;
                                }
                            case 5:
                                {
                                    if (!e.eType.Contains(" B"))
                                        skipPhase = true;
                                    break;
                                }
                            case 6:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" SL") || e.eType.Contains(" F")))
                                        skipPhase = true;
                                    break;
                                }
                            case 7:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" F")))
                                        skipPhase = true;
                                    break;
                                }
                            case 8:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM")))
                                        skipPhase = true;
                                    break;
                                }
                        }

                        if (Window1.timeFilterEnabled)
                        {
                            if (e.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || e.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)
                                skipPhase = true;
                        }

                        if (!skipPhase)
                            kosLost += multiplier;
                        scoreTeam1 += phaseScoreTeam1;
                        scoreTeam2 += phaseScoreTeam2;
                        phaseScoreTeam1 = 0.0;
                        phaseScoreTeam2 = 0.0;
                        chance = 1.0;
                    }
                    // show only events from certain segment
                    else
                    {
                        if (skipPhase)
                            continue;
                        if (mode > 8 & mode <= 12)
                        {
                            if (!(i < mode - 8 || (i == mode - 8 && !kickoutWasLost)))
                                continue;
                        }
                        if (mode > 0 & mode <= 8)
                        {
                            if (i > mode)
                                continue;
                        }

                        if (mode == 13 && kickoutWasLost || (mode == 14 && !kickoutWasLost))
                            continue;
                        if (mode == 13 || mode == 14)
                        {
                            if (i == 1 && e.eType.StartsWith("T"))
                            {
                                firstPossessionTurnedOver = true;
                                i++;
                                ownTeamHasBall = !ownTeamHasBall;
                                continue;
                            }

                            if (!(i == 2 && firstPossessionTurnedOver))
                                continue;
                            koLen++;
                        }

                        if (ownTeamHasBall)
                        {
                            phaseScoreTeam1 += chance * getValue(e);
                        }
                        else
                        {
                            phaseScoreTeam2 += chance * getValue(e);
                        }

                        if (e.eType.StartsWith("GS ") || e.eType.StartsWith("Pen"))
                            chance *= 1.0 - getValue(e) / 3.0;
                        else
                            chance *= 1.0 - getValue(e);

                        if (e.eType.EndsWith(" G"))
                        {
                            if (ownTeamHasBall)
                                scoreTeam1Goals += 1.0;
                            else
                                scoreTeam2Goals += 1.0;
                        }
                        else if (e.eType.EndsWith(" P"))
                        {
                            if (ownTeamHasBall)
                            {
                                if (!isDoublePoint(e))
                                    scorePoints1 += 1.0;
                                else
                                    scorePoints1 += 2.0;
                            }
                            else if (!isDoublePoint(e))
                                scorePoints2 += 1.0;
                            else
                                scorePoints2 += 2.0;
                        }

                        if (e.eType.StartsWith("T"))
                            turnovers += 1.0;
                        if (e.eType.EndsWith("EL") || e.eType.EndsWith(" W"))
                            wides += 1.0;
                        if (e.eType.Contains(" ShL") || e.eType.Contains(" SPL") || e.eType.Contains(" RbL"))
                            failedShortShots += 1.0;
                        if (!(e.eType.Contains(" ShW") || e.eType.Contains(" SPW") || e.eType.Contains(" RbW") || e.eType.EndsWith("45")))
                        {
                            i += 1;
                            ownTeamHasBall = !ownTeamHasBall;
                        }
                    }
                }

                scoreTeam1 += phaseScoreTeam1;
                scoreTeam2 += phaseScoreTeam2;
                scoreTeam1Goals *= multiplier;
                scoreTeam2Goals *= multiplier;
                scorePoints1 *= multiplier;
                scorePoints2 *= multiplier;
                failedShortShots *= multiplier;
                turnovers *= multiplier;
                wides *= multiplier;
                scoreTeam1 *= multiplier;
                scoreTeam2 *= multiplier;
                double kos = kosWon + kosLost;
                if (mode == 13 | mode == 14)
                    kos = koLen * multiplier;
                string ratio;
                if (kos > 0.0)
                    ratio = Strings.Format((scoreTeam1Goals * 3.0 + scorePoints1 - scoreTeam2Goals * 3.0 - scorePoints2) / kos, "0.00");
                else
                    ratio = "0";
                string scored;
                string conceded;
                if (multiplier != 1.0)
                {
                    scored = Strings.Format(scoreTeam1Goals * 3.0 + scorePoints1, "0.##");
                    conceded = Strings.Format(scoreTeam2Goals * 3.0 + scorePoints2, "0.##");
                }
                else
                {
                    scored = Strings.Format(scoreTeam1Goals, "0.##") + "-" + Strings.Format(scorePoints1, "0.##");
                    conceded = Strings.Format(scoreTeam2Goals, "0.##") + "-" + Strings.Format(scorePoints2, "0.##");
                }

                string expValue = Strings.Format(Math.Round(scoreTeam1 / kos, 2, MidpointRounding.AwayFromZero) - Math.Round(scoreTeam2 / kos, 2, MidpointRounding.AwayFromZero), "0.00");
                if (mode == 13 | mode == 14)
                {
                    if (vs.fullTable)
                    {
                        if (kos > 0.0)
                            return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kosWon, "0.##"), Strings.Format(kosLost, "0.##"), scored, conceded, ratio, Strings.Format(wides, "0.##"), Strings.Format(failedShortShots, "0.##"), Strings.Format(turnovers, "0.##"), Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), expValue, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                        else
                            return Utils.makeList("!0", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (kos > 0.0)
                        return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kosWon, "0.##"), Strings.Format(kosLost, "0.##"), scored, conceded, ratio, Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), expValue, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                    else
                        return Utils.makeList("!0", "", "", "", "", "", "", "", "", "");
                }
                else if (vs.fullTable)
                {
                    if (kos > 0.0)
                        return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kosWon, "0.##"), Strings.Format(kosLost, "0.##"), scored, conceded, ratio, Strings.Format(wides, "0.##"), Strings.Format(failedShortShots, "0.##"), Strings.Format(turnovers, "0.##"), Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), expValue, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                    else
                        return Utils.makeList("!0", "", "", "", "", "", "", "", "", "", "", "", "");
                }
                else if (kos > 0.0)
                    return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kosWon, "0.##"), Strings.Format(kosLost, "0.##"), scored, conceded, ratio, Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), expValue, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                else
                    return Utils.makeList("!0", "", "", "", "", "", "", "", "", "");
            }

            int oldMode = (int)Math.Round(Conversion.Int(vs.tableMode / 8.0));
            int oldPart = vs.tableMode % 8;
            switch (oldPart)
            {
                case 1:
                    {
                        events = events.Where(isNotDeadBall).ToList();
                        break;
                    }
                case 2:
                    {
                        events = events.Where(isDeadBall).ToList();
                        break;
                    }
                case 3:
                    {
                        events = events.Where(isNotKillerQuarter).ToList();
                        break;
                    }
                case 4:
                    {
                        events = events.Where(isKillerQuarter).ToList();
                        break;
                    }
                case 5:
                    {
                        events = events.Where(isNeitherDeadBallNorKillerQuarter).ToList();
                        break;
                    }
                case 6:
                    {
                        events = events.Where(isBreak).ToList();
                        break;
                    }
                case 7:
                    {
                        events = events.Where(isClean).ToList();
                        break;
                    }
            }

            var counts = StatisticsView.countEventsByTypes(events, ["W%|W", "L%|L"], multiplier);
            var ev2 = new List<MatchEvent>();
            foreach (MatchEvent e in events)
            {
                if (e.subType.Contains(","))
                {
                    foreach (string p in e.subType.Split(','))
                    {
                        var ev = e.Copy();
                        ev.subType = p;
                        ev2.Add(ev);
                    }
                }
                else
                {
                    ev2.Add(e);
                }
            }

            events = ev2;
            switch (oldMode)
            {
                case 1:
                    {
                        events = events.Where(isUpToPossession1).ToList();
                        break;
                    }
                case 2:
                    {
                        events = events.Where(isUpToPossession2).ToList();
                        break;
                    }
                case 3:
                    {
                        events = events.Where(isUpToPossession3).ToList();
                        break;
                    }
                case 4:
                    {
                        events = events.Where(isUpToPossession4).ToList();
                        break;
                    }
                case 5:
                    {
                        events = events.Where(isUpToPossession5).ToList();
                        break;
                    }
                case 6:
                    {
                        events = events.Where(isUpToPossession6).ToList();
                        break;
                    }
                case 7:
                    {
                        events = events.Where(isUpToPossession7).ToList();
                        break;
                    }
                case 8:
                    {
                        events = events.Where(isUpToPossession8).ToList();
                        break;
                    }
            }

            var subcounts = StatisticsView.countEventsByTypes(events, ["W%|W", "L%|L", "@SP%|SP", "@CP%|CP", "@SG%|SG", "@CG%|CG", "@MF%|MF", "@CMF%|CMF"], multiplier);
            double dtSuccessKicks = subcounts["SG"];
            double dtSuccessPoints = subcounts["SP"];
            double dfSuccessKicks = subcounts["CG"];
            double dfSuccessPoints = subcounts["CP"];
            string d2KoTotal = Utils.makeRatioString(dtSuccessKicks * 3.0 + dtSuccessPoints - dfSuccessKicks * 3.0 - dfSuccessPoints, counts["W"] + counts["L"], 2);
            string d1success;
            string d2success;
            if (vs.inStatsMode & !(multiplier == 1.0))
            {
                d1success = Strings.Format(dtSuccessKicks * 3.0 + dtSuccessPoints, "0") + "|" + Strings.Format(dtSuccessKicks, "0.##") + "-" + Strings.Format(dtSuccessPoints, "0.##");
                d2success = Strings.Format(dfSuccessKicks * 3.0 + dfSuccessPoints, "0") + "|" + Strings.Format(dfSuccessKicks, "0.##") + "-" + Strings.Format(dfSuccessPoints, "0.##");
                if (subcounts["MF"] > 0.0)
                    d1success += ", MF:" + Strings.Format(subcounts["MF"], "0.##");
                if (subcounts["CMF"] > 0.0)
                    d2success += ", CMF:" + Strings.Format(subcounts["CMF"], "0.##");
            }
            else
            {
                d1success = Strings.Format(dtSuccessKicks, "0.##") + "-" + Strings.Format(dtSuccessPoints, "0.##");
                d2success = Strings.Format(dfSuccessKicks, "0.##") + "-" + Strings.Format(dfSuccessPoints, "0.##");
                if (subcounts["MF"] > 0.0)
                    d1success += "|MF:" + Strings.Format(subcounts["MF"], "0.##");
                if (subcounts["CMF"] > 0.0)
                    d2success += "|CMF:" + Strings.Format(subcounts["CMF"], "0.##");
            }

            return Utils.makeList(Strings.Format(counts["W"] + counts["L"], "0.##"), Strings.Format(counts["W"], "0.##"), Strings.Format(counts["L"], "0.##"), d1success, d2success, d2KoTotal);
        }
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            var returnList = new List<LeftPanelObject>();
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.NarrowPanelLabel, match.team1));
            returnList.Add(new LeftPanelObject("1 - F Back -9.5", "F Back -" + DataStorage.getSetting("kickoutTime1", "9.5")));
            returnList.Add(new LeftPanelObject("1 - F Back +9.5", "F Back +" + DataStorage.getSetting("kickoutTime1", "9.5")));
            returnList.Add(new LeftPanelObject("1 - H Back -11.5", "H Back -" + DataStorage.getSetting("kickoutTime2", "11.5")));
            returnList.Add(new LeftPanelObject("1 - H Back +11.5", "H Back +" + DataStorage.getSetting("kickoutTime2", "11.5")));
            returnList.Add(new LeftPanelObject("1 - Mid -11.5", "Mid -" + DataStorage.getSetting("kickoutTime3", "11.5")));
            returnList.Add(new LeftPanelObject("1 - Mid +11.5", "Mid +" + DataStorage.getSetting("kickoutTime3", "11.5")));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, "1", match.team1 + " Total"));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Label, "", ""));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.NarrowPanelLabel, match.team2));
            returnList.Add(new LeftPanelObject("2 - F Back -9.5", "F Back -" + DataStorage.getSetting("kickoutTime1", "9.5")));
            returnList.Add(new LeftPanelObject("2 - F Back +9.5", "F Back +" + DataStorage.getSetting("kickoutTime1", "9.5")));
            returnList.Add(new LeftPanelObject("2 - H Back -11.5", "H Back -" + DataStorage.getSetting("kickoutTime2", "11.5")));
            returnList.Add(new LeftPanelObject("2 - H Back +11.5", "H Back +" + DataStorage.getSetting("kickoutTime2", "11.5")));
            returnList.Add(new LeftPanelObject("2 - Mid -11.5", "Mid -" + DataStorage.getSetting("kickoutTime3", "11.5")));
            returnList.Add(new LeftPanelObject("2 - Mid +11.5", "Mid +" + DataStorage.getSetting("kickoutTime3", "11.5")));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Total, "2", match.team2 + " Total"));
            returnList.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Label, "", ""));
            returnList.Add(new LeftPanelObject("Throw in"));
            return returnList;
        }

        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            var newEvent = StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch);
            startMatchEvent2(newEvent, obj, eType);
        }
}
