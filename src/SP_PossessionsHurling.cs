using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    class SP_PossessionsHurling: SP_Possessions
    {
        public SP_PossessionsHurling(): base()
        {
            pageName = "Possessions";
            anType = (int)PageNames.Possession;
            midPanelColumnWidth = 100;

            vs.hasTeamIdx = true;
            vs.hasFullTable = true;
            vs.hasTableMode = true;
            vs.hasFullGameAverage = true;
        }

        public override List<string> getTableModeList()
        {
            return Utils.makeList("0 (Total Possession Attempts)", "1 (Total Possession Summary)", "2 (Total Possessions)",
                "3 (Total Contested High Balls)");
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.makeList("St B|Still Ball",
                "Sl B|Slow Ball",
                "FB|Fast Ball",
                "St B C|Still Ball Contested^40",
                "Sl B C|Slow Ball Contested^40",
                "FB C|Fast Ball Contested",
                "HP R|Short/Hand Pass Received^35",
                "HB UC|High Ball Uncontested^40",
                "HB SC|High Ball Semicontested^40",
                "HB C|High Ball Contested^35",
                "GS|Ground Strike",
                "Snig|Snig",
                "LS50|Low Strike 50/50^35");
        }

        public override List<string> getRightPanelHeader()
        {
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                List<string> ls = getRightPanelHeaderByTableMode();
                ls.Add("Score");
                return ls;
            }
            else return getRightPanelHeaderByTableMode();
        }

        public override string getEventUnabbreviated(string eType, string eSubType)
        {
            string result = "";
            if (Operators.CompareString(eSubType, "", false) != 0)
            {
                eType = eType + " " + eSubType;
            }
            result = result + " " + Utils.getFullNameFromAbbreviation(eType, Utils.makeList("St B|Still Ball", "Sl B|Slow Ball", "FB|Fast Ball", "St B C|Still Ball Contested^40", "Sl B C|Slow Ball Contested^40", "FB C|Fast Ball Contested", "HP R|Short/Hand Pass Received^35", "HB UC|High Ball Uncontested^40", "HB SC|High Ball Semicontested^40", "HB C|High Ball Contested^35", "GS|Ground Strike", "Snig|Snig", "LS50|Low Strike 50/50^35"), 0, "");
            result = result + " " + Utils.getFullNameFromAbbreviation(eType, Utils.makeList("-WC|Won Clean", "-LC|Lost Clean", "-WB|Won Break", "-LB|Lost Break", "-W|Won", "-L|Lost"), 1, "");
            return result + " " + Utils.getFullNameFromAbbreviation(eType, Utils.makeList(" L50/50|Long 50/50", " St Fr|Strike in Front", " St L|Strike Lost", " Sc P|Scored Point", " Sc G|Scored Goal", " Sc Fr|Fouled for Scoreable Free", " 65|Earned 65", " HP L|Hand-pass Lost", " HP Pr|Short/Hand-pass to Pressure", " HP Fr|Short/Hand-pass to Free", " HP BL|Break Line", " SB|Strike Blocked", " DP|Disposessed", " FF|Fouled for Non-Scoreable Free / Earned Side-line", " FB|Fouled the Ball", " WM|Wide/Miss", " GSM|Goal Shot Missed"), 2, "");
        }

        private List<string> getRightPanelHeaderByTableMode()
        {
            switch (vs.tableMode)
            {
                case 0:
                    return Utils.makeList("T|Total",
                            "StB|Still Ball",
                            "SlB|Slow Ball",
                            "FB|Fast Ball",
                            "StBC|Still Ball Contested",
                            "SlBC|Slow Ball Contested",
                            "FBC|Fast Ball Contested",
                            "HPR|Hand-pass Received",
                            "HBUC|High Ball Uncontested",
                            "HBSC|High Ball Semicontested",
                            "HBC|High Ball Contested",
                            "GS|Ground Strike",
                            "Snig|Snig",
                            "LS50|Low Strike 50/50");
                case 1:
                    return Utils.makeList("Total",
                            "Neutr.|Neutral",
                            "Long",
                            "Posit.|Positive",
                            "Score",
                            "Loss",
                            "W/M|Wide/Miss");
                case 2:
                    return Utils.makeList("T|Total",
                            "ScP|Scored Point",
                            "ScG|Scored Goal",
                            "ScFr|Fouled for Scoreable Free",
                            "65|Earned 65",
                            "50|Long 50/50",
                            "StFr|Strike in Front",
                            "St L|Strike Lost",
                            "SB|Strike Blocked",
                            "DP|Disposessed",
                            "HPL|Hand-pass Lost",
                            "HPPr|Short/Hand-pass to Pressure",
                            "HPFr|Short/Hand-pass to Free",
                            "BL|Break Line",
                            "FF|Fouled for Free / Earned Side-line",
                            "FB|Fouled the Ball",
                            "WM|Wide/Miss");
                case 3:
                    return Utils.makeList("T|Total",
                            "WC|Won Clean",
                            "LC|Lost Clean",
                            "WB|Won Break",
                            "LB|Lost Break",
                            "W tot|Won Total",
                            "L tot|Lost Total",
                            "Ratio");
            }
            throw new Exception("Wrong table mode");
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1)
        {
            if (!DataStorage.getSettingBoolean("offScores", false))
            {
                var typePatterns = new string[]{"St B-L%|StBL",
                                                "Sl B-L%|SlBL",
                                                "FB-L%|FBL",
                                                "St B C-L%|StBCL",
                                                "Sl B C-L%|SlBCL",
                                                "FB C-L%|FBCL",
                                                "HP R-L%|HPRL",
                                                "HB UC-L%|HBUCL",
                                                "HB SC-L%|HBSCL",
                                                "HB C-LB|HBCLB",
                                                "HB C-LC|HBCLC",
                                                "HB C-WB%|HBCWB",
                                                "HB C-WC%|HBCWC",
                                                "Snig|Snig",
                                                "GS|GS",
                                                "LS50-L%|LS5050L",
                                                "%Sc P|ScP",
                                                "%Sc G|ScG",
                                                "%Sc Fr|ScFr",
                                                "%65|65",
                                                "%L50/50|L5050",
                                                "%St Fr|StFr",
                                                "%St L|StL",
                                                "%SB|SB",
                                                "%DP|DP",
                                                "%HP L|HPL",
                                                "%HP Pr|HPPr",
                                                "%HP Fr|HPFr",
                                                "%HP BL|BL",
                                                "%FF|FF",
                                                "%FB|FB",
                                                "%WM|WM",
                                                "%GSM|GSM"};

                Dictionary<string, double> res = StatisticsView.countEventsByTypes(events, Utils.makeList(typePatterns), multiplier);

                double sum = 0;
                sum += res["ScP"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosScP", 1));
                sum += res["ScG"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosScG", 1));
                sum += res["ScFr"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosScFr", 1));
                sum += res["65"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPos65", 1));
                sum += res["L5050"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosL5050", 1));
                sum += res["StFr"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosStFr", 1));
                sum += res["StL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosStL", 1));
                sum += res["SB"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosSB", 1));
                sum += res["DP"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosDP", 1));
                sum += res["HPL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHPL", 1));
                sum += res["HPPr"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHPPr", 1));
                sum += res["HPFr"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHPFr", 1));
                sum += res["BL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosBL", 1));
                sum += res["FF"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosFF", 1));
                sum += res["FB"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosFB", 1));
                sum += res["WM"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosWM", 1));
                sum += res["GSM"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosWM", 1));

                sum += res["StBL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosStBL", 1));
                sum += res["SlBL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosSlBL", 1));
                sum += res["FBL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosFBL", 1));
                sum += res["StBCL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosStBCL", 1));
                sum += res["SlBCL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosSlBCL", 1));
                sum += res["FBCL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosFBCL", 1));
                sum += res["HPRL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHPR", 1));
                sum += res["HBUCL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHBUC", 1));
                sum += res["HBSCL"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHBSC", 1));
                sum += res["HBCWB"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHBCWB", 1));
                sum += res["HBCWC"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHBCWC", 1));
                sum += res["HBCLB"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHBCLB", 1));
                sum += res["HBCLC"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosHBCLC", 1));
                sum += res["GS"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosGS", 1));
                sum += res["Snig"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosSnig", 1));
                sum += res["LS5050L"] * Conversions.ToDouble(DataStorage.getSetting("scoreHPosLS5050L", 1));

                List<string> ls = getRightPanelRowByTableMode(events, multiplier);
                ls.Add(Strings.Format(sum, "0.#") + "^14593663");
                return ls;
            }
            else return getRightPanelRowByTableMode(events, multiplier);
        }

        
        private List<string> getRightPanelRowByTableMode(List<MatchEvent> events, double multiplier = 1)
        {
            Dictionary<string, double> res;
            string digitsAfterDot;
            double Count;
            double Errors;
            double Neutral;
            double Ls50Count;
            double Scores;
            double Positive;
            double ScoredGoals;
            double wmGsmPlus;

            switch (vs.tableMode)
            {
                case 0:
                    var attemptPatterns = new string[]{"St B-%|StB",
                                                    "Sl B-%|SlB",
                                                    "FB-%|FB",
                                                    "St B C-%|StBC",
                                                    "Sl B C-%|SlBC",
                                                    "FB C-%|FBC",
                                                    "HP R-%|HPR",
                                                    "HB UC-%|HBUC",
                                                    "HB SC-%|HBSC",
                                                    "HB C-%|HBC",
                                                    "GS%|GS",
                                                    "Snig%|Snig",
                                                    "LS50%|LS50",
                                                    "St B-L%|StBL",
                                                    "Sl B-L%|SlBL",
                                                    "FB-L%|FBL",
                                                    "St B C-L%|StBCL",
                                                    "Sl B C-L%|SlBCL",
                                                    "FB C-L%|FBCL",
                                                    "HP R-L%|HPRL",
                                                    "HB UC-L%|HBUCL",
                                                    "HB SC-L%|HBSCL",
                                                    "HB C-L%|HBCL",
                                                    "LS50-L%|LS50L"};

                    res = StatisticsView.countEventsByTypes(events, Utils.makeList(attemptPatterns), multiplier);

                    Count = res["StB"] + res["SlB"] + res["FB"] + res["StBC"] + res["SlBC"] + res["FBC"] + res["HPR"] + res["HBUC"] + res["HBSC"] + res["HBC"] + res["GS"] + res["Snig"] + res["LS50"];
                    Errors = res["StBL"] + res["SlBL"] + res["FBL"] + res["StBCL"] + res["SlBCL"] + res["FBCL"] + res["HPRL"] + res["HBUCL"] + res["HBSCL"] + res["HBCL"] + res["LS50L"];
                    digitsAfterDot = "0.#";
                    return Utils.makeList(Strings.Format(Count - Errors, digitsAfterDot) + "/" + Strings.Format(Errors, digitsAfterDot),
                            Strings.Format(res["StB"] - res["StBL"], digitsAfterDot) + "/" + Strings.Format(res["StBL"], digitsAfterDot),
                            Strings.Format(res["SlB"] - res["SlBL"], digitsAfterDot) + "/" + Strings.Format(res["SlBL"], digitsAfterDot),
                            Strings.Format(res["FB"] - res["FBL"], digitsAfterDot) + "/" + Strings.Format(res["FBL"], digitsAfterDot),
                            Strings.Format(res["StBC"] - res["StBCL"], digitsAfterDot) + "/" + Strings.Format(res["StBCL"], digitsAfterDot),
                            Strings.Format(res["SlBC"] - res["SlBCL"], digitsAfterDot) + "/" + Strings.Format(res["SlBCL"], digitsAfterDot),
                            Strings.Format(res["FBC"] - res["FBCL"], digitsAfterDot) + "/" + Strings.Format(res["FBCL"], digitsAfterDot),
                            Strings.Format(res["HPR"] - res["HPRL"], digitsAfterDot) + "/" + Strings.Format(res["HPRL"], digitsAfterDot),
                            Strings.Format(res["HBUC"] - res["HBUCL"], digitsAfterDot) + "/" + Strings.Format(res["HBUCL"], digitsAfterDot),
                            Strings.Format(res["HBSC"] - res["HBSCL"], digitsAfterDot) + "/" + Strings.Format(res["HBSCL"], digitsAfterDot),
                            Strings.Format(res["HBC"] - res["HBCL"], digitsAfterDot) + "/" + Strings.Format(res["HBCL"], digitsAfterDot),
                            Strings.Format(res["GS"], digitsAfterDot),
                            Strings.Format(res["Snig"], digitsAfterDot),
                            Strings.Format(res["LS50"] - res["LS50L"], digitsAfterDot) + "/" + Strings.Format(res["LS50L"], digitsAfterDot));
                
                case 1:
                    events.RemoveAll(e => e.eType.StartsWith("St B C-L") | e.eType.StartsWith("Sl B C-L") | e.eType.StartsWith("FB C-L"));

                    var summaryPatterns = new string[]       { "%Sc P|ScP",
                                                        "%Sc G|ScG",
                                                        "%Sc Fr|ScFr",
                                                        "%65|c65",
                                                        "%L50/50|L5050",
                                                        "%St Fr|StFr",
                                                        "%St L|StL",
                                                        "%SB|SB",
                                                        "%DP|DP",
                                                        "%HP L|HPL",
                                                        "%HP Pr|HPPr",
                                                        "%HP Fr|HPFr",
                                                        "%HP BL|HPBL",
                                                        "%FF|FF",
                                                        "%FB|FB",
                                                        "%WM|WM",
                                                        "St B-L|StBL",
                                                        "Sl B-L|SlBL",
                                                        "FB-L|FBL",
                                                        "HB UC-L|HBUCL",
                                                        "HP R-L|HPRL",
                                                        "%GSM|GSM"};

                    res = StatisticsView.countEventsByTypes(events, Utils.makeList(summaryPatterns), multiplier);

                    Neutral = res["HPPr"];
                    Positive = res["FF"] + res["HPFr"] + res["HPBL"] + res["StFr"];
                    Scores = res["ScP"] + res["ScG"] + res["ScFr"] + res["c65"];
                    Errors = res["StL"] + res["SB"] + res["DP"] + res["HPL"] + res["FB"] + res["StBL"] + res["SlBL"] + res["FBL"] + res["HBUCL"] + res["HPRL"];
                    Ls50Count = res["L5050"];
                    ScoredGoals = res["ScG"];
                    wmGsmPlus = res["WM"] + res["GSM"];
                    digitsAfterDot = "0.#";
                    return Utils.makeList(Strings.Format(Neutral + Positive + Scores + Errors + Ls50Count + wmGsmPlus, digitsAfterDot),
                            Strings.Format(Neutral, digitsAfterDot),
                            Strings.Format(Ls50Count, digitsAfterDot),
                            Strings.Format(Positive, digitsAfterDot),
                            Strings.Format(ScoredGoals, digitsAfterDot) + "-" + Strings.Format(Scores - ScoredGoals, digitsAfterDot),
                            Strings.Format(Errors, digitsAfterDot),
                            Strings.Format(wmGsmPlus, digitsAfterDot));
                
                case 2:
                    var outcomePatterns = new string[]       { "%Sc P|ScP",
                                                        "%Sc G|ScG",
                                                        "%Sc Fr|ScFr",
                                                        "%65|c65",
                                                        "%L50/50|L5050",
                                                        "%St Fr|StFr",
                                                        "%St L|StL",
                                                        "%SB|SB",
                                                        "%DP|DP",
                                                        "%HP L|HPL",
                                                        "%HP Pr|HPPr",
                                                        "%HP Fr|HPFr",
                                                        "%HP BL|HPBL",
                                                        "%FF|FF",
                                                        "%FB|FB",
                                                        "%WM|WM",
                                                        "%GSM|GSM"};

                    res = StatisticsView.countEventsByTypes(events, Utils.makeList(outcomePatterns), multiplier);

                    digitsAfterDot = "0.#";
                    Count = 0;
                    foreach (var kvp in res)
                    {
                        Count += kvp.Value;
                    }
                    return Utils.makeList(Strings.Format(Count, digitsAfterDot),
                            Strings.Format(res["ScP"], digitsAfterDot),
                            Strings.Format(res["ScG"], digitsAfterDot),
                            Strings.Format(res["ScFr"], digitsAfterDot),
                            Strings.Format(res["c65"], digitsAfterDot),
                            Strings.Format(res["L5050"], digitsAfterDot),
                            Strings.Format(res["StFr"], digitsAfterDot),
                            Strings.Format(res["StL"], digitsAfterDot),
                            Strings.Format(res["SB"], digitsAfterDot),
                            Strings.Format(res["DP"], digitsAfterDot),
                            Strings.Format(res["HPL"], digitsAfterDot),
                            Strings.Format(res["HPPr"], digitsAfterDot),
                            Strings.Format(res["HPFr"], digitsAfterDot),
                            Strings.Format(res["HPBL"], digitsAfterDot),
                            Strings.Format(res["FF"], digitsAfterDot),
                            Strings.Format(res["FB"], digitsAfterDot),
                            Strings.Format(res["WM"] + res["GSM"], digitsAfterDot));
                
                case 3:
                    var highBallPatterns = new string[]{"HB C-WC%|WC",
                                                        "HB C-LC%|LC",
                                                        "HB C-WB%|WB",
                                                        "HB C-LB%|LB"};

                    res = StatisticsView.countEventsByTypes(events, Utils.makeList(highBallPatterns), multiplier);

                    digitsAfterDot = "0.#";
                    string ratio = Utils.makeRatioString(res["WC"] + res["WB"], res["WC"] + res["WB"] + res["LC"] + res["LB"], 2);
                    return Utils.makeList(Strings.Format(res["WC"] + res["WB"] + res["LC"] + res["LB"], digitsAfterDot),
                        Strings.Format(res["WC"], digitsAfterDot),
                        Strings.Format(res["LC"], digitsAfterDot),
                        Strings.Format(res["WB"], digitsAfterDot),
                        Strings.Format(res["LB"], digitsAfterDot),
                        Strings.Format(res["WC"] + res["WB"], digitsAfterDot), 
                        Strings.Format(res["LC"] + res["LB"], digitsAfterDot), 
                        ratio);
            }

            throw new Exception("Wrong table mode for Hurling Possessions");
        }

        public override List<int> getRightPanelColWidths()
        {
            switch (vs.tableMode)
            {
                case 0:
                    if (!DataStorage.getSettingBoolean("offScores", false))
                    {
                        return Utils.makeList(52, 38, 38, 38, 38, 38, 38, 38, 43, 43, 38, 38, 38, 41, 45);
                    }
                    else
                    {
                        return Utils.makeList(52, 38, 38, 38, 38, 38, 38, 38, 43, 43, 38, 38, 38, 38);
                    }
                case 1:
                    if (!DataStorage.getSettingBoolean("offScores", false))
                    {
                        return Utils.makeList(50, 50, 50, 50, 50, 50, 50, 45);
                    }
                    else
                    {
                        return Utils.makeList(50, 50, 50, 50, 50, 50, 50);
                    }
                case 2:
                    if (!DataStorage.getSettingBoolean("offScores", false))
                    {
                        return Utils.makeList(35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 45);
                    }
                    else
                    {
                        return Utils.makeList(35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35);
                    }
                case 3:
                    if (!DataStorage.getSettingBoolean("offScores", false))
                    {
                        return Utils.makeList(30, 30, 30, 30, 30, 50, 50, 75, 45);
                    }
                    else
                    {
                        return Utils.makeList(30, 30, 30, 30, 30, 50, 50, 75);
                    }
            }

            throw new Exception("Wrong table mode");
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> res = match.getPlayersInTeam(vs.teamIdx).Select(pl => new LeftPanelObject(pl)).ToList();
            if (res.Count > 15)
            {
                res.Insert(15, new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.LabelSmall, ""));
            }

            string teamName;
            if (vs.teamIdx == 0)
            {
                teamName = match.team1;
            }
            else
            {
                teamName = match.team2;
            }

            res.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, teamName, "Total"));
            res.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Average, teamName, "Average"));
            return res;
        }

        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            if (Operators.CompareString(eType, "HB C", false) == 0 | Operators.CompareString(eType, "LS50", false) == 0)
            {
                Utils.makePopupMenu(
                    (o, s) => continueInput1((LeftPanelObject)o, s), obj, eType + "-WC (Won Clean)", eType + "-LC (Lost Clean)",
                    eType + "-WB (Won Break)", eType + "-LB (Lost Break)");
            }
            else
            {
                if (Operators.CompareString(eType, "GS", false) == 0)
                {
                    StatisticsView.setEventForEditing(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
                    
                }
                else
                {
                    if (Operators.CompareString(eType, "Snig", false) == 0)
                    {
                        StatisticsView.addEventFinal(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
                    }
                    else
                    {
                        Utils.makePopupMenu((o, s) => continueInput1((LeftPanelObject)o, s), obj, eType + "-W (Won)", eType + "-L (Lost)");
                    }
                }
            }
        }

        protected void continueInput1(LeftPanelObject obj, string eType)
        {
            if (eType.EndsWith("-W") | eType.EndsWith("-WC"))
            {
                StatisticsView.setEventForEditing(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
            }
            else
            {
                StatisticsView.addEventFinal(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
            }
        }

        public override void modifyMatchEvent(MatchEvent ev)
        {
            string s = ev.eType;
            Utils.makePopupMenu(
                (o, t) => continueInput2((MatchEvent)o, t), ev, s + " L50/50 (Long 50/50)", s + " St Fr (Strike in Front)",
                s + " St L (Strike Lost)", "---", s + " Sc P (Scored Point)", s + " Sc G (Scored Goal)", "---",
                s + " Sc Fr (Fouled for Scoreable Free)", s + " 65 (Earned 65)", "---",
                s + " HP L (Hand-pass Lost)", s + " HP Pr (Short/Hand-pass to Pressure)",
                s + " HP Fr (Short/Hand-pass to Free)", "---", s + " HP BL (Break Line)",
                s + " SB (Strike Blocked)", s + " DP (Disposessed)",
                s + " FF (Fouled for Non-scoreable Free / Earned Side-line)",
                s + " FB (Fouled the Ball)", s + " WM (Wide/Miss)", s + " GSM (Goal Shot Missed)"
                );
        }

        public void continueInput2(MatchEvent ev, string eType)
        {
            ev.eType = eType;
            StatisticsView.addEventFinal(ev);
        }
    }
}
