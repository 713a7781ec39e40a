using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic; /* wouldn't switch string gladly otherwise... */
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    class SP_Possessions : StatisticsPage
    {
        /// <summary>
        /// Constructor of Page for Possessions
        /// </summary>
        public SP_Possessions()
        {
            pageName = "Possessions";
            anType = (int)PageNames.Possession;
            this.midPanelColumnWidth = 75;

            vs.hasTeamIdx = true;
            vs.hasFullTable = true;
            vs.hasFullGameAverage = true;
            hasViewPitch = true;
            includeTimesInLeftPanel = true;
        }

        /*
         * Implementation of common interface
         */

        public override string getEventUnabbreviated(string eType, string eSubType)
        {
            List<string> defs = new string[] {
                "N|Neutral", "MP|Mildly Positive", "PP|Positive Penetrative", "LP|Linked Play", "FF|Fouled Free",
                "NG|Negative", "NG X|Negative X", 
                "PP G|Goal", "PP P|Point", "PP 2P|2 Points",
                "PP SF G|Scoreable Free - Goal", "PP SF P|Scoreable Free - Point", "PP SF NS|Scoreable Free - No Score", "PP SF S|Scoreable Free - Short",
                "PP FP G|Fouled for Peno - Goal", "PP FP P|Fouled for Peno - Point", "PP FP NS|Fouled for Peno - No Score", "PP FP S|Fouled for Peno - Short",
                "W|Wide", "SA|Short Attempt",
                "GS W|Goal Shot - Won", "GS L|Goal Shot - Lost",
                "OP W|Off Upper Post - Won", "OP L|Off Upper Post - Lost",
                "LB W|Long Ball - Won", "LB L|Long Ball - Lost"
 
            }.ToList<string>();
            return Utils.getFullNameFromAbbreviation(eType, defs, 0, eType + " " + eSubType);
        }

        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            if (StatisticsView.haveEventForEditing())
                if (Interaction.MsgBox("Entry for previous Possession is not complete. Do you wish to delete previous Possession data and save new one?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                    return;

            if (eType == "...")
            {
                Utils.makePopupMenu((pl, tp) => continueInput1((LeftPanelObject)pl, tp), obj,
                    "PP G (Goal)", "PP P (Point)", "PP 2P (2 Points)", "PP SF (Scoreable Free)", "PP FP (Fouled for Peno)",
                      "W (Wide)", "SA (Short Attempt)", "GS (Goal Shot)", "OP (Off Upper Post)", "LB (Long Ball)");
            }
            else
            {
                askForPitch(StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch));
            }
        }

        /// <summary>
        /// Continue Input after Event is choosen (1-st part)
        /// </summary>
        /// <param name="obj">object, where Event happend.</param>
        /// <param name="eType">Event subtype</param>
        public void continueInput1(LeftPanelObject obj, string eType)
        {
            MatchEvent ev = StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch);
            
            if ((eType != "PP FP") &
                 (eType != "LB") &
                 (eType != "GS") &
                 (eType != "OP"))
            {
                askForPitch(ev);
            }
            else
            {
                StatisticsView.setEventForEditing(ev);
            }
        }

        public override void continueAfterPitch(MatchEvent ev)
        {
            if (ev.eType == "PP SF")
            {
                StatisticsView.setEventForEditing(ev);
            }
            else
                base.continueAfterPitch(ev);
        }

        public override void modifyMatchEvent(MatchEvent ev)
        {
            string eType = ev.eType;
            if ((eType == "PP SF") | (eType == "PP FP"))
            {
                Utils.makePopupMenu((_ev, tp) => continueInput2((MatchEvent)_ev, tp), ev,
                    eType + " G (Goal)", eType + " P (Point)", eType + " 2P (2 Points)", eType + " NS (No Score)", eType + " S (Short)");
            }
            else if (eType == "LB")
            {
                Utils.makePopupMenu((_ev, tp) => continueInput2((MatchEvent)_ev, tp), ev, eType + " W (Won)", eType + " L (Lost)");
            }
            else if ((eType == "GS") | (eType == "OP"))
            {
                Utils.makePopupMenu((_ev, tp) => continueInput2((MatchEvent)_ev, tp), ev, eType + " W (Rebound Won)", eType + " L (Rebound Lost)", eType + " 45 (Out for 45)");
            }
            else
                throw (new Exception("Wrong eType for editing"));
        }

        public void continueInput2(MatchEvent ev, string eType)
        {
            if (eType.EndsWith(" 45"))
            {
                Utils.makePopupMenu((_ev, tp) => continueInput2((MatchEvent)_ev, tp), ev, eType + " G (Goal)", eType + " P (Point)", eType + " NS (No Score)", eType + " S (Short)");
            }
            else
            {
                ev.eType = eType;
                if (eType.StartsWith("PP SF"))
                {
                    StatisticsView.addEventFinal(ev);
                }
                else
                    askForPitch(ev);
            }
        }


        /// <summary>
        /// resturns names of buttons on Left Panel
        /// </summary>
        /// <returns></returns>
        public override List<String> getLeftPanelButtonNames()
        {
            return new string[] { "N|Neutral", "MP|Mildly Positive", "PP|Positive Penetrative", "LP|Linked Play",
                                  "FF|Fouled Free" , "NG|Negative", "NG X|Negative X^40", "..."}.ToList<string>();
        }

        /// <summary>
        /// returns Right Panel Header Titles
        /// </summary>
        /// <returns></returns>
        public override List<String> getRightPanelHeader()
        {
            if (vs.fullTable)
            {
                if (!DataStorage.getSettingBoolean("offScores", false))
                {
                    return new string[] { "T|Total", "N|Neutral", "", "MP|Mildly Positive", "FF|Fouled Free", "LP|Linked Play", "",
                                      "PP|Positive Penetrative", "PP G|Goal", "PP P|Point", "PPSF|Scoreable Free", "PPFP|Fouled for Peno",
                                      "", "NG|Negative", "NG X|Negative X", "W|Wide", "SA|Short Attempt", "GS|Goal Shot", "OP|Off Upper Post",
                                      "", "LB|Long Ball", "Score|Score" }.ToList<string>();
                }
                else
                    return new string[] { "T|Total", "N|Neutral", "", "MP|Mildly Positive", "FF|Fouled Free", "LP|Linked Play", "",
                                      "PP|Positive Penetrative", "PP G|Goal", "PP P|Point", "PPSF|Scoreable Free", "PPFP|Fouled for Peno",
                                      "", "NG|Negative", "NG X|Negative X", "W|Wide", "SA|Short Attempt", "GS|Goal Shot", "OP|Off Upper Post",
                                      "", "LB|Long Ball"}.ToList<string>();
            }
            else
            {
                if (!DataStorage.getSettingBoolean("offScores", false))
                {
                    return new string[] { "T|Total", "N|Neutral", "MP|Mildly Positive", "FF|Fouled Free", 
                                          "PP|Positive Penetrative", "LP|Linked Play", "NG|Negative", "W|Wide", "SA|Short Attempt", "LB|Long Ball", "Score|Score" }.ToList<string>();
                }
                else
                    return new string[] { "T|Total", "N|Neutral", "MP|Mildly Positive", "FF|Fouled Free",
                                          "PP|Positive Penetrative", "LP|Linked Play", "NG|Negative", "W|Wide", "SA|Short Attempt", "LB|Long Ball" }.ToList<string>();
            }

        }

        /// <summary>
        /// returns widths of right panel columns
        /// </summary>
        /// <returns></returns>
        public override List<Int32> getRightPanelColWidths()
        {
            if (vs.fullTable)
            {
                if (!DataStorage.getSettingBoolean("offScores", false))
                    return new int[] { 40, 40, 4, 40, 40, 40, 4, 40, 40, 40, 40, 40, 4, 40, 40, 40, 40, 40, 40, 4, 40, 40 }.ToList<int>();
                else
                    return new int[] { 40, 40, 4, 40, 40, 40, 4, 40, 40, 40, 40, 40, 4, 40, 40, 40, 40, 40, 40, 4, 40 }.ToList<int>();
            }
            else
            {
                if (!DataStorage.getSettingBoolean("offScores", false))
                    return new int[] { 40, 40, 40, 40, 40, 40, 40, 40, 40, 40, 40 }.ToList<int>();
                else
                    return new int[] { 40, 40, 40, 40, 40, 40, 40, 40, 40, 40 }.ToList<int>();
            }
        }

        /// <summary>
        /// returns numeric data for Right Panel  
        /// </summary>
        /// <param name="events">Events for consideration</param>
        /// <param name="multiplier">multiplier for all events</param> 
        /// <returns></returns>
        public override Dictionary<string, double> getRightPanelRowData(List<MatchEvent> events, double multiplier = 1)
        {
            if ((multiplier == 0) || double.IsNaN(multiplier) || double.IsInfinity(multiplier))
                return null;
  
            return StatisticsView.countEventsByTypes(events,
                new string[] { "N|N", "MP|MP", "LP|LP", "FF|FF", "%|T", "PP|PP", "PP SF%|PPSF", "PP P|PPP", "PP 2P|PP2P", 
                                "PP G|PPG", "PP FP%|PPFP", "NG|NG", "NG X|NGX", "W|W", "SA|SA", "GS%|GS", "LB%|LB", "OP%|OP"}.ToList<string>(), 
                multiplier );
        }

        /// <summary>
        /// creates string for given row
        /// </summary>
        /// <param name="events"></param>
        /// <param name="multiplier">multiplier for all events</param>
        /// <returns></returns>
        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1)
        {
            if ((multiplier == 0) || double.IsNaN(multiplier) || double.IsInfinity(multiplier))
                return new string[] {"--"}.ToList<string>();

            Dictionary<string, double> data;

            data = StatisticsView.countEventsByTypes(events,
                new string[] { "N|N", "MP|MP", "LP|LP", "FF|FF", "%|T", "PP|PP", "PP SF%|PPSF", "PP P|PPP", "PP 2P|PP2P", 
                                "PP G|PPG", "PP FP%|PPFP", "NG|NG", "NG X|NGX", "W|W", "SA|SA", "GS%|GS", "LB%|LB", "OP%|OP"}.ToList<string>(), 
                multiplier );

            string format = "0";
            if (vs.fullGameAverage | multiplier != 1)
                format = "0.#";

            double score;
            score = 0;
            score += data["N"] * Conversions.ToDouble(DataStorage.getSetting("scorePosN", 1));
            score += data["MP"] * Conversions.ToDouble(DataStorage.getSetting("scorePosMP", 1));
            score += data["LP"] * Conversions.ToDouble(DataStorage.getSetting("scorePosLP", 1));
            score += data["FF"] * Conversions.ToDouble(DataStorage.getSetting("scorePosFF", 1));
            score += data["PP"] * Conversions.ToDouble(DataStorage.getSetting("scorePosPP", 1));
            score += data["PPSF"] * Conversions.ToDouble(DataStorage.getSetting("scorePosPPSF", 1));
            score += data["PPP"] * Conversions.ToDouble(DataStorage.getSetting("scorePosPPP", 1));
            score += data["PP2P"] * Conversions.ToDouble(DataStorage.getSetting("scorePosPPP", 1));
            score += data["PPG"] * Conversions.ToDouble(DataStorage.getSetting("scorePosPPG", 1));
            score += data["PPFP"] * Conversions.ToDouble(DataStorage.getSetting("scorePosPPFP", 1));
            score += data["NG"] * Conversions.ToDouble(DataStorage.getSetting("scorePosNG", 1));
            score += data["NGX"] * Conversions.ToDouble(DataStorage.getSetting("scorePosNGX", 1));
            score += data["W"] * Conversions.ToDouble(DataStorage.getSetting("scorePosW", 1));
            score += data["OP"] * Conversions.ToDouble(DataStorage.getSetting("scorePosW", 1));
            score += data["SA"] * Conversions.ToDouble(DataStorage.getSetting("scorePosSA", 1));
            score += data["GS"] * Conversions.ToDouble(DataStorage.getSetting("scorePosGS", 1));
            score += data["LB"] * Conversions.ToDouble(DataStorage.getSetting("scorePosLB", 1));

            if (vs.fullTable)
            {
                if (!DataStorage.getSettingBoolean("offScores", false))
                {

                    return new string[] { Strings.Format(data["T"], format) + "^14593663", Strings.Format(data["N"], format), "[]",
                                        Strings.Format(data["MP"], format) + "^14593663", Strings.Format(data["FF"], format), Strings.Format(data["LP"], format), "[]",
                                        Strings.Format(data["PP"] + data["PPP"] + data["PP2P"] + data["PPG"] + data["PPSF"] + data["PPFP"], format) + "^14593663",
                                        Strings.Format(data["PPG"], format), Strings.Format(data["PPP"], format), Strings.Format(data["PPSF"], format),
                                        Strings.Format(data["PPFP"], format),
                                        "[]",
                                        Strings.Format(data["NG"] + data["NGX"] + data["W"] + data["SA"] + data["GS"] + data["OP"], format) + "^14593663",
                                        Strings.Format(data["NGX"], format), Strings.Format(data["W"], format), Strings.Format(data["SA"], format), Strings.Format(data["GS"], format),
                                        Strings.Format(data["OP"], format),
                                        "[]",
                                        Strings.Format(data["LB"], format), Strings.Format(score, format) + "^14593663" }.ToList<string>();
                }
                else
                    return new string[] { Strings.Format(data["T"], format) + "^14593663", Strings.Format(data["N"], format), "[]",
                                        Strings.Format(data["MP"], format) + "^14593663", Strings.Format(data["FF"], format), Strings.Format(data["LP"], format), "[]",
                                        Strings.Format(data["PP"] + data["PPP"] + data["PP2P"] + data["PPG"] + data["PPSF"] + data["PPFP"], format) + "^14593663",
                                        Strings.Format(data["PPG"], format), Strings.Format(data["PPP"], format), Strings.Format(data["PPSF"], format),
                                        Strings.Format(data["PPFP"], format),
                                        "[]",
                                        Strings.Format(data["NG"] + data["NGX"] + data["W"] + data["SA"] + data["GS"] + data["OP"], format) + "^14593663",
                                        Strings.Format(data["NGX"], format), Strings.Format(data["W"], format), Strings.Format(data["SA"], format), Strings.Format(data["GS"], format),
                                        Strings.Format(data["OP"], format),
                                        "[]",
                                        Strings.Format(data["LB"], format) }.ToList<string>();
            }
            else
            {
                string strPP, strNG, strGS;
                strPP = "";
                strNG = "";
                strGS = "";
                if (data["PPSF"] + data["PPP"] + data["PP2P"] + data["PPG"] + data["PPFP"] > 0)
                    strPP = "|SF:" + Strings.Format(data["PPSF"], format) + " P:" + Strings.Format(data["PPP"], format) +
                        " 2P:" + Strings.Format(data["PP2P"], format) + " G:" + Strings.Format(data["PPG"], format) +
                        " FP:" + Strings.Format(data["PPFP"], format);
                if (data["NGX"] > 0)
                    strNG = "|X:" + Strings.Format(data["NGX"], format);
                if (data["GS"] > 0)
                    strGS = "|GS:" + Strings.Format(data["GS"], format);

                if (!DataStorage.getSettingBoolean("offScores", false))
                    return new string[] { "!" + Strings.Format(data["T"], format), Strings.Format(data["N"], format), Strings.Format(data["MP"], format), Strings.Format(data["FF"], format), 
                                        Strings.Format(data["PP"] + data["PPSF"] + data["PPP"] + data["PP2P"] + data["PPG"] + data["PPFP"], format) + strPP,
                                        Strings.Format(data["LP"], format), 
                                        Strings.Format(data["NG"] + data["NGX"], format) + strNG, Strings.Format(data["W"] + data["OP"], format), 
                                        Strings.Format(data["SA"] + data["GS"], format) + strGS, Strings.Format(data["LB"], format),
                                        Strings.Format(score, format) + "^14593663"}.ToList<string>();
                else
                    return new string[] { "!" + Strings.Format(data["T"], format), Strings.Format(data["N"], format), Strings.Format(data["MP"], format), Strings.Format(data["FF"], format), 
                                        Strings.Format(data["PP"] + data["PPSF"] + data["PPP"] + data["PP2P"] + data["PPG"] + data["PPFP"], format) + strPP,
                                        Strings.Format(data["LP"], format), 
                                        Strings.Format(data["NG"] + data["NGX"], format) + strNG, Strings.Format(data["W"] + data["OP"], format), 
                                        Strings.Format(data["SA"] + data["GS"], format) + strGS, Strings.Format(data["LB"], format) }.ToList<string>();

            }
        }


        /// <summary>
        /// returns list of Left Panel Objects
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> tab = match.getPlayersInTeam(this.vs.teamIdx).Select(pl => new LeftPanelObject(pl, null, null)).ToList();
            if (tab.Count > 15)
                tab.Insert(15, new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.LabelSmall, "", null, null));

            string team;
            if (vs.teamIdx == 0)
                team = match.team1;
            else
                team = match.team2;
            tab.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, team, "Total", null));
            tab.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Average, team, "Average", null));

            return tab;
        }
    }
}
