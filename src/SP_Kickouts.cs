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
                int part = (int)Math.Round(Conversion.Int((double)vs.tableMode / 100.0));
                int paramM = vs.tableMode % 100;
                int i = 1;
                double scoreTeam1 = 0.0;
                double scoreTeam2 = 0.0;
                double scoreTeam1Goals = 0.0;
                double scoreTeam2Goals = 0.0;
                double scorePoints1 = 0.0;
                double scorePoints2 = 0.0;
                double scoreNonKoTeam1 = 0.0;
                double scoreNonKoTeam2 = 0.0;
                double chance = 1.0;
                bool ko = true;
                bool afterKo = false;
                bool afterKoNoPoints = false;
                bool listening = false;
                bool noTwoPoints = false;
                double turnoversWin = 0.0;
                double turnoversLost = 0.0;
                double possessions = 0.0;
                double kos1Wins = 0.0;
                double kos2Wins = 0.0;
                int koLen = 0;
                events.Sort(compareByMatchAndTime);
                foreach (MatchEvent e in events)
                {
                    if (e.eType.StartsWith("W"))
                    {
                        i = 1;
                        ko = true;
                        afterKo = false;
                        listening = false;
                        noTwoPoints = false;
                        // to filter selected win
                        switch (part)
                        {
                            case 1:
                                {
                                    if (e.eType.Contains("db"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 2:
                                {
                                    if (!e.eType.Contains("db"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 3:
                                {
                                    if (e.eType.Contains("kq"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 4:
                                {
                                    if (!e.eType.Contains("kq"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 5:
                                {
                                    if (!e.eType.Contains(" B"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 6:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" SL") || e.eType.Contains(" F")))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 7:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" F")))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 8:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM")))
                                        noTwoPoints = true;
                                    break;
                                }
                        }

                        if (Window1.timeFilterEnabled)
                        {
                            if (e.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || e.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)
                                noTwoPoints = true;
                        }

                        if (!noTwoPoints)
                            kos1Wins += multiplier;
                        scoreTeam1 += scoreNonKoTeam1;
                        scoreTeam2 += scoreNonKoTeam2;
                        scoreNonKoTeam1 = 0.0;
                        scoreNonKoTeam2 = 0.0;
                        chance = 1.0;
                    }
                    else if (e.eType.StartsWith("L"))
                    {
                        i = 1;
                        ko = false;
                        afterKo = true;
                        listening = false;
                        noTwoPoints = false;
                        switch (part)
                        {
                            case 1:
                                {
                                    if (e.eType.Contains("db"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 2:
                                {
                                    if (!e.eType.Contains("db"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 3:
                                {
                                    if (e.eType.Contains("kq"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 4:
                                {
                                    if (!e.eType.Contains("kq"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 5:
                                {
                                    if (!e.eType.Contains(" B"))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 6:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" SL") || e.eType.Contains(" F")))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 7:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM") || e.eType.Contains(" F")))
                                        noTwoPoints = true;
                                    break;
                                }
                            case 8:
                                {
                                    if (!(e.eType.Contains(" CM") || e.eType.Contains(" CNM")))
                                        noTwoPoints = true;
                                    break;
                                }
                        }

                        if (Window1.timeFilterEnabled)
                        {
                            if (e.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || e.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)
                                noTwoPoints = true;
                        }

                        if (!noTwoPoints)
                            kos2Wins += multiplier;
                        scoreTeam1 += scoreNonKoTeam1;
                        scoreTeam2 += scoreNonKoTeam2;
                        scoreNonKoTeam1 = 0.0;
                        scoreNonKoTeam2 = 0.0;
                        chance = 1.0;
                    }
                    // show only events from certain segment
                    else
                    {
                        if (noTwoPoints)
                            continue;
                        if (paramM > 8 & paramM <= 12)
                        {
                            if (!(i < paramM - 8 || (i == paramM - 8 && !afterKo)))
                                continue;
                        }
                        if (paramM > 0 & paramM <= 8)
                        {
                            if (i > paramM)
                                continue;
                        }

                        if (paramM == 13 && afterKo || (paramM == 14 && !afterKo))
                            continue;
                        if (paramM == 13 || paramM == 14)
                        {
                            if (i == 1 && e.eType.StartsWith("T"))
                            {
                                listening = true;
                                i++;
                                ko = !ko;
                                continue;
                            }

                            if (!(i == 2 && listening))
                                continue;
                            koLen++;
                        }

                        if (ko)
                        {
                            scoreNonKoTeam1 += chance * getValue(e);
                        }
                        else
                        {
                            scoreNonKoTeam2 += chance * getValue(e);
                        }

                        if (e.eType.StartsWith("GS ") || e.eType.StartsWith("Pen"))
                            chance *= 1.0 - getValue(e) / 3.0;
                        else
                            chance *= 1.0 - getValue(e);

                        if (e.eType.EndsWith(" G"))
                        {
                            if (ko)
                                scoreTeam1Goals += 1.0;
                            else
                                scoreTeam2Goals += 1.0;
                            afterKoNoPoints = false;
                        }
                        else if (e.eType.EndsWith(" P"))
                        {
                            if (ko)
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
                            afterKoNoPoints = false;
                        }

                        if (e.eType.StartsWith("T"))
                            possessions += 1.0;
                        if (e.eType.EndsWith("EL") || e.eType.EndsWith(" W"))
                            turnoversWin += 1.0;
                        if (e.eType.Contains(" ShL") || e.eType.Contains(" SPL") || e.eType.Contains(" RbL"))
                            turnoversLost += 1.0;
                        if (e.eType.Contains(" ShW") || e.eType.Contains(" SPW") || e.eType.Contains(" RbW"))
                            afterKoNoPoints = true;
                        if (!(e.eType.Contains(" ShW") || e.eType.Contains(" SPW") || e.eType.Contains(" RbW") || e.eType.EndsWith("45")))
                        {
                            if (afterKoNoPoints)
                                afterKoNoPoints = false;
                            i += 1;
                            ko = !ko;
                        }
                    }
                }

                scoreTeam1 += scoreNonKoTeam1;
                scoreTeam2 += scoreNonKoTeam2;
                scoreTeam1Goals *= multiplier;
                scoreTeam2Goals *= multiplier;
                scorePoints1 *= multiplier;
                scorePoints2 *= multiplier;
                turnoversLost *= multiplier;
                possessions *= multiplier;
                turnoversWin *= multiplier;
                scoreTeam1 *= multiplier;
                scoreTeam2 *= multiplier;
                double kos = kos1Wins + kos2Wins;
                if (paramM == 13 | paramM == 14)
                    kos = (double)koLen * multiplier;
                string team2Ko;
                if (kos > 0.0)
                    team2Ko = Strings.Format((scoreTeam1Goals * 3.0 + scorePoints1 - scoreTeam2Goals * 3.0 - scorePoints2) / kos, "0.00");
                else
                    team2Ko = "0";
                string team1KoSummary;
                string team2KoSummary;
                if (multiplier != 1.0)
                {
                    team1KoSummary = Strings.Format(scoreTeam1Goals * 3.0 + scorePoints1, "0.##");
                    team2KoSummary = Strings.Format(scoreTeam2Goals * 3.0 + scorePoints2, "0.##");
                }
                else
                {
                    team1KoSummary = Strings.Format(scoreTeam1Goals, "0.##") + "-" + Strings.Format(scorePoints1, "0.##");
                    team2KoSummary = Strings.Format(scoreTeam2Goals, "0.##") + "-" + Strings.Format(scorePoints2, "0.##");
                }

                string possessionsKo = Strings.Format(Math.Round(scoreTeam1 / kos, 2, MidpointRounding.AwayFromZero) - Math.Round(scoreTeam2 / kos, 2, MidpointRounding.AwayFromZero), "0.00");
                if (paramM == 13 | paramM == 14)
                {
                    if (vs.fullTable)
                    {
                        if (kos > 0.0)
                            return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kos1Wins, "0.##"), Strings.Format(kos2Wins, "0.##"), team1KoSummary, team2KoSummary, team2Ko, Strings.Format(turnoversWin, "0.##"), Strings.Format(turnoversLost, "0.##"), Strings.Format(possessions, "0.##"), Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), possessionsKo, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                        else
                            return Utils.makeList("!0", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (kos > 0.0)
                        return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kos1Wins, "0.##"), Strings.Format(kos2Wins, "0.##"), team1KoSummary, team2KoSummary, team2Ko, Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), possessionsKo, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                    else
                        return Utils.makeList("!0", "", "", "", "", "", "", "", "", "");
                }
                else if (vs.fullTable)
                {
                    if (kos > 0.0)
                        return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kos1Wins, "0.##"), Strings.Format(kos2Wins, "0.##"), team1KoSummary, team2KoSummary, team2Ko, Strings.Format(turnoversWin, "0.##"), Strings.Format(turnoversLost, "0.##"), Strings.Format(possessions, "0.##"), Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), possessionsKo, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                    else
                        return Utils.makeList("!0", "", "", "", "", "", "", "", "", "", "", "", "");
                }
                else if (kos > 0.0)
                    return Utils.makeList("!" + Strings.Format(kos, "0.##"), Strings.Format(kos1Wins, "0.##"), Strings.Format(kos2Wins, "0.##"), team1KoSummary, team2KoSummary, team2Ko, Strings.Format(scoreTeam1 / kos, "0.00"), Strings.Format(scoreTeam2 / kos, "0.00"), possessionsKo, Strings.Format(scoreTeam1, "0.00") + ":" + Strings.Format(scoreTeam2, "0.00"));
                else
                    return Utils.makeList("!0", "", "", "", "", "", "", "", "", "");
            }

            int paramK = (int)Math.Round(Conversion.Int((double)vs.tableMode / 8.0));
            int paramM2 = vs.tableMode % 8;
            switch (paramM2)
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
            switch (paramK)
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
