using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace FootballStats
{
    class SP_BreachInterceptions : StatisticsPage
    {
        public SP_BreachInterceptions()
        {
            this.pageName = "Breach&Interceptions";
            this.anType = (int)PageNames.BreachInterceptions;
            this.vs.hasTeamIdx = true;
            this.vs.hasCountAll = true;
            this.vs.hasFullGameAverage = true;
            this.vs.hasFullTable = true;
            this.vs.fullTable = true;
            this.vs.fullTableCaption = "Count SB";
            this.hasViewPitch = true;
            this.includeTimesInLeftPanel = true;
        }

        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            if (Operators.CompareString(eType, "T", false) == 0)
            {
                Utils.makePopupMenu((object o, string s) => this.continueInput1((LeftPanelObject)o, s), obj, new string[]
                {
                    eType + " (Tackle Only)",
                    eType + " Dis (Dispossession)",
                    eType + " B1 (Breach 1)",
                    eType + " B2 (Breach 2)"
                });
                return;
            }
            this.continueInput1(obj, eType);
        }

        public void continueInput1(LeftPanelObject obj, string eType)
        {
            MatchEvent matchEvent;
            if (eType.StartsWith("T "))
            {
                matchEvent = StatisticsView.newEvent(obj.objectId, this.anType, "T", this.vs.inputMatch);
                StatisticsView.addEventFinal(matchEvent);
                matchEvent = StatisticsView.newEvent(obj.objectId, this.anType, eType.Substring(2), this.vs.inputMatch);
                this.askForPitch(matchEvent);
                return;
            }
            matchEvent = StatisticsView.newEvent(obj.objectId, this.anType, eType, this.vs.inputMatch);
            this.askForPitch(matchEvent);
        }

        public override List<string> getLeftPanelButtonNames()
        {
            if (DataStorage.getSettingBoolean("tacklesInBI", false))
            {
                return Utils.makeList(new string[]
                {
                    "T|Tackle",
                    "B1|Breach Grade 1",
                    "B2|Breach Grade 2",
                    "F|Foul",
                    "SB|Scoring Breach",
                    "Dis|Dispossession",
                    "Int|Interception/Block",
                    "M|Makelele",
                    "MI|Man Mark Interception",
                    "SI|Sweeper Interception",
                    "ML|Man Mark Loss"
                });
            }
            return Utils.makeList(new string[]
            {
                "B1|Breach Grade 1",
                "B2|Breach Grade 2",
                "F|Foul",
                "SB|Scoring Breach",
                "Dis|Dispossession",
                "Int|Interception/Block",
                "M|Makelele",
                "MI|Man Mark Interception",
                "SI|Sweeper Interception",
                "ML|Man Mark Loss"
            });
        }

        public override List<string> getRightPanelHeader()
        {
            if (DataStorage.getSettingBoolean("tacklesInBI", false))
            {
                if (DataStorage.getSettingBoolean("offScores", false) == false)
                {
                    return Utils.makeList(new string[]
                    {
                        "T|Tackles",
                        "B1|Breach Grade 1",
                        "B2|Breach Grade 2",
                        "F|Foul",
                        "SB|Scoring Breach",
                        "B total",
                        "[]",
                        "Dis|DisPossession",
                        "Int|Interception/Block",
                        "I total",
                        "[]",
                        "M|Makelele",
                        "MI|Man Mark Interception",
                        "SI|Sweeper Interception",
                        "ML|Man Mark Loss",
                        "Score"
                    });
                }
                return Utils.makeList(new string[]
                {
                    "T|Tackles",
                    "B1|Breach Grade 1",
                    "B2|Breach Grade 2",
                    "F|Foul",
                    "SB|Scoring Breach",
                    "B total",
                    "[]",
                    "Dis|DisPossession",
                    "Int|Interception/Block",
                    "I total",
                    "[]",
                    "M|Makelele",
                    "MI|Man Mark Interception",
                    "SI|Sweeper Interception",
                    "ML|Man Mark Loss"
                });
            }
            else
            {
                if (DataStorage.getSettingBoolean("offScores", false) == false)
                {
                    return Utils.makeList(new string[]
                    {
                        "B1|Breach Grade 1",
                        "B2|Breach Grade 2",
                        "F|Foul",
                        "SB|Scoring Breach",
                        "B total",
                        "[]",
                        "Dis|DisPossession",
                        "Int|Interception/Block",
                        "I total",
                        "[]",
                        "M|Makelele",
                        "MI|Man Mark Interception",
                        "SI|Sweeper Interception",
                        "ML|Man Mark Loss",
                        "Score"
                    });
                }
                return Utils.makeList(new string[]
                {
                    "B1|Breach Grade 1",
                    "B2|Breach Grade 2",
                    "F|Foul",
                    "SB|Scoring Breach",
                    "B total",
                    "[]",
                    "Dis|DisPossession",
                    "Int|Interception/Block",
                    "I total",
                    "[]",
                    "M|Makelele",
                    "MI|Man Mark Interception",
                    "SI|Sweeper Interception",
                    "ML|Man Mark Loss"
                });
            }
        }

        public override List<int> getRightPanelColWidths()
        {
            if (DataStorage.getSettingBoolean("tacklesInBI", false))
            {
                if (DataStorage.getSettingBoolean("offScores", false) == false)
                {
                    return Utils.makeList(new int[]
                    {
                        35,
                        35,
                        35,
                        35,
                        35,
                        50,
                        2,
                        35,
                        35,
                        50,
                        2,
                        35,
                        35,
                        35,
                        35,
                        40
                    });
                }
                return Utils.makeList(new int[]
                {
                    35,
                    35,
                    35,
                    35,
                    35,
                    50,
                    2,
                    35,
                    35,
                    50,
                    2,
                    35,
                    35,
                    35,
                    35
                });
            }
            else
            {
                if (DataStorage.getSettingBoolean("offScores", false) == false)
                {
                    return Utils.makeList(new int[]
                    {
                        35,
                        35,
                        35,
                        35,
                        50,
                        2,
                        35,
                        35,
                        50,
                        2,
                        35,
                        35,
                        35,
                        35,
                        40
                    });
                }
                return Utils.makeList(new int[]
                {
                    35,
                    35,
                    35,
                    35,
                    50,
                    2,
                    35,
                    35,
                    50,
                    2,
                    35,
                    35,
                    35,
                    35
                });
            }
        }

        public override List<LeftPanelObject> getObjectList(Match match)
        {
            List<LeftPanelObject> list = (from pl in match.getPlayersInTeam(this.vs.teamIdx)
                                          select new LeftPanelObject(pl, null, null)).ToList<LeftPanelObject>();
            if (list.Count > 15)
            {
                list.Insert(15, new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.LabelSmall, "", null, null));
            }
            if (list.Count > 15)
            {
                list.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.LabelSmall, "", null, null));
            }
            string team;
            if (this.vs.teamIdx == 0)
            {
                team = match.team1;
            }
            else
            {
                team = match.team2;
            }
            list.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Player, team + " - Systematic", "Systematic", null));
            list.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, team, "Total", null));
            return list;
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1)
        {
            if (this.vs.countAll == false)
            {
                events.RemoveAll((MatchEvent ev) => Operators.CompareString(ev.notCountReason, "", false) != 0);
            }
            Dictionary<string, double> dictionary = StatisticsView.countEventsByTypes(events, Utils.makeList(new string[]
            {
                "T|T",
                "B1|B1",
                "B2|B2",
                "F|F",
                "SB|SB",
                "Dis|Dis",
                "Int|Int",
                "M|M",
                "MI|MI",
                "SI|SI",
                "ML|ML"
            }), multiplier);
            double score = 0;
            score += dictionary["B1"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntB1", 1));
            score += dictionary["B2"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntB2", 1));
            score += dictionary["F"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntF", 1));
            score += dictionary["Dis"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntDis", 1));
            score += dictionary["Int"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntInt", 1));
            score += dictionary["MI"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntMMI", 6));
            score += dictionary["ML"] * Conversions.ToDouble(DataStorage.getSetting("scoreBrIntMML", -6));
            if (this.vs.fullTable)
            {
                if (DataStorage.getSettingBoolean("tacklesInBI", false))
                {
                    if (DataStorage.getSettingBoolean("offScores", false) == false)
                    {
                        return Utils.makeList(new string[]
                        {
                            Strings.Format(dictionary["T"], "0.#"),
                            Strings.Format(dictionary["B1"], "0.#"),
                            Strings.Format(dictionary["B2"], "0.#"),
                            Strings.Format(dictionary["F"], "0.#"),
                            Strings.Format(dictionary["SB"], "0.#"),
                            Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                            "[]",
                            Strings.Format(dictionary["Dis"], "0.#"),
                            Strings.Format(dictionary["Int"], "0.#"),
                            Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                            "[]",
                            Strings.Format(dictionary["M"], "0.#"),
                            Strings.Format(dictionary["MI"], "0.#"),
                            Strings.Format(dictionary["SI"], "0.#"),
                            Strings.Format(dictionary["ML"], "0.#"),
                            Strings.Format(score, "0.##") + "^14593663"
                        });
                    }
                    else
                    {
                        return Utils.makeList(new string[]
                        {
                            Strings.Format(dictionary["T"], "0.#"),
                            Strings.Format(dictionary["B1"], "0.#"),
                            Strings.Format(dictionary["B2"], "0.#"),
                            Strings.Format(dictionary["F"], "0.#"),
                            Strings.Format(dictionary["SB"], "0.#"),
                            Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                            "[]",
                            Strings.Format(dictionary["Dis"], "0.#"),
                            Strings.Format(dictionary["Int"], "0.#"),
                            Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                            "[]",
                            Strings.Format(dictionary["M"], "0.#"),
                            Strings.Format(dictionary["MI"], "0.#"),
                            Strings.Format(dictionary["SI"], "0.#"),
                            Strings.Format(dictionary["ML"], "0.#")
                        });
                    }
                }
                else if (DataStorage.getSettingBoolean("offScores", false) == false)
                {
                    return Utils.makeList(new string[]
                    {
                        Strings.Format(dictionary["B1"], "0.#"),
                        Strings.Format(dictionary["B2"], "0.#"),
                        Strings.Format(dictionary["F"], "0.#"),
                        Strings.Format(dictionary["SB"], "0.#"),
                        Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["Dis"], "0.#"),
                        Strings.Format(dictionary["Int"], "0.#"),
                        Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["M"], "0.#"),
                        Strings.Format(dictionary["MI"], "0.#"),
                        Strings.Format(dictionary["SI"], "0.#"),
                        Strings.Format(dictionary["ML"], "0.#"),
                        Strings.Format(score, "0.##") + "^14593663"
                    });
                }
                else
                {
                    return Utils.makeList(new string[]
                    {
                        Strings.Format(dictionary["B1"], "0.#"),
                        Strings.Format(dictionary["B2"], "0.#"),
                        Strings.Format(dictionary["F"], "0.#"),
                        Strings.Format(dictionary["SB"], "0.#"),
                        Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["Dis"], "0.#"),
                        Strings.Format(dictionary["Int"], "0.#"),
                        Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["M"], "0.#"),
                        Strings.Format(dictionary["MI"], "0.#"),
                        Strings.Format(dictionary["SI"], "0.#"),
                        Strings.Format(dictionary["ML"], "0.#")
                    });
                }
            }
            else if (DataStorage.getSettingBoolean("tacklesInBI", false))
            {
                if (DataStorage.getSettingBoolean("offScores", false) == false)
                {
                    return Utils.makeList(new string[]
                    {
                        Strings.Format(dictionary["T"], "0.#"),
                        Strings.Format(dictionary["B1"], "0.#"),
                        Strings.Format(dictionary["B2"], "0.#"),
                        Strings.Format(dictionary["F"], "0.#"),
                        Strings.Format(dictionary["SB"], "0.#"),
                        Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["Dis"], "0.#"),
                        Strings.Format(dictionary["Int"], "0.#"),
                        Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["M"], "0.#"),
                        Strings.Format(dictionary["MI"], "0.#"),
                        Strings.Format(dictionary["SI"], "0.#"),
                        Strings.Format(dictionary["ML"], "0.#"),
                        Strings.Format(score, "0.##") + "^14593663"
                    });
                }
                else
                {
                    return Utils.makeList(new string[]
                    {
                        Strings.Format(dictionary["T"], "0.#"),
                        Strings.Format(dictionary["B1"], "0.#"),
                        Strings.Format(dictionary["B2"], "0.#"),
                        Strings.Format(dictionary["F"], "0.#"),
                        Strings.Format(dictionary["SB"], "0.#"),
                        Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["Dis"], "0.#"),
                        Strings.Format(dictionary["Int"], "0.#"),
                        Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                        "[]",
                        Strings.Format(dictionary["M"], "0.#"),
                        Strings.Format(dictionary["MI"], "0.#"),
                        Strings.Format(dictionary["SI"], "0.#"),
                        Strings.Format(dictionary["ML"], "0.#")
                    });
                }
            }
            else if (DataStorage.getSettingBoolean("offScores", false) == false)
            {
                return Utils.makeList(new string[]
                {
                    Strings.Format(dictionary["B1"], "0.#"),
                    Strings.Format(dictionary["B2"], "0.#"),
                    Strings.Format(dictionary["F"], "0.#"),
                    Strings.Format(dictionary["SB"], "0.#"),
                    Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                    "[]",
                    Strings.Format(dictionary["Dis"], "0.#"),
                    Strings.Format(dictionary["Int"], "0.#"),
                    Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                    "[]",
                    Strings.Format(dictionary["M"], "0.#"),
                    Strings.Format(dictionary["MI"], "0.#"),
                    Strings.Format(dictionary["SI"], "0.#"),
                    Strings.Format(dictionary["ML"], "0.#"),
                    Strings.Format(score, "0.##") + "^14593663"
                });
            }
            else
            {
                return Utils.makeList(new string[]
                {
                    Strings.Format(dictionary["B1"], "0.#"),
                    Strings.Format(dictionary["B2"], "0.#"),
                    Strings.Format(dictionary["F"], "0.#"),
                    Strings.Format(dictionary["SB"], "0.#"),
                    Strings.Format(dictionary["B1"] + dictionary["B2"] + dictionary["F"] + dictionary["SB"], "0.#"),
                    "[]",
                    Strings.Format(dictionary["Dis"], "0.#"),
                    Strings.Format(dictionary["Int"], "0.#"),
                    Strings.Format(dictionary["Dis"] + dictionary["Int"], "0.#"),
                    "[]",
                    Strings.Format(dictionary["M"], "0.#"),
                    Strings.Format(dictionary["MI"], "0.#"),
                    Strings.Format(dictionary["SI"], "0.#"),
                    Strings.Format(dictionary["ML"], "0.#")
                });
            }
        }
    }
}
