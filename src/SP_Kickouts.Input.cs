using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    public partial class SP_Kickouts : StatisticsPage
    {
        public void startMatchEvent2(MatchEvent newEvent, LeftPanelObject obj, string eType)
        {
            bool longSinceLastEvent;
            if (StatisticsView.haveEventForEditing())
            {
                if (Interaction.MsgBox("Entry for previous event is not complete. Do you wish to delete previous event data and save new one?", MsgBoxStyle.YesNo, null) == MsgBoxResult.No)
                {
                    return;
                }
                StatisticsView.setEventForEditing(null);
            }
            if (((Window1.thisEventStarted[anType] == null) & DataStorage.getSettingBoolean("warnAboutKickoutsNoStartTimer", false)) && (Interaction.MsgBox("Start timer button was not used for this Kick-out, continue to save the Kick-out event?\r\n(this warning can be turned off in Options)", MsgBoxStyle.YesNo, null) == MsgBoxResult.No))
            {
                return;
            }
            if (((Operators.CompareString(markedObjectId, "", false) != 0) & (Operators.CompareString(markedObjectId, obj.objectId, false) != 0)) && (Interaction.MsgBox("Data is being entered for another zone, do you want to ignore that and place new data for " + obj.readableName + "?", MsgBoxStyle.YesNo, null) == MsgBoxResult.No))
            {
                return;
            }
            if (vs.newKO)
            {
                if ((Operators.CompareString(eType, "W", false) == 0) | (Operators.CompareString(eType, "L", false) == 0))
                {
                    if ((Operators.CompareString(markedObjectId, "", false) != 0) && (Interaction.MsgBox("Data is being entered for another kick-out, do you want to ignore that and enter new kick-out?", MsgBoxStyle.YesNo, null) == MsgBoxResult.No))
                    {
                        return;
                    }
                    if ((lastEventWasScoreOrWide & (Operators.CompareString(obj.objectId.Substring(0, 1), lastEventTeam, false) == 0)) && (Interaction.MsgBox("Entering data for the wrong team. Do you want to proceed?", MsgBoxStyle.YesNo, null) == MsgBoxResult.No))
                    {
                        return;
                    }
                    longSinceLastEvent = false;
                    KickoutPhase lastKickoutPhase = getLastKickoutPhase(Window1.curMatch, Window1.vidWnd.currentTimestamp);
                    if (((lastKickoutPhase != null) && (lastKickoutPhase.lastEvent != null)) && ((Window1.vidWnd.currentTimestamp.timeInSeconds - lastKickoutPhase.lastEvent.timeInVideo.timeInSeconds) > 25))
                    {
                        longSinceLastEvent = true;
                    }
                    if (obj.objectId.StartsWith("Throw"))
                    {
                        continueInput3(newEvent, eType + " ");
                        return;
                    }
                    if (this is SP_Puckouts)
                    {
                        Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                            continueInput3((MatchEvent)callerObject, eventType);
                        }, newEvent, new string[] { "From open play", ">" + eType + " C (Clean)", ">" + eType + " B (Break)", ">" + eType + " F (Free)", ">" + eType + " SL (Side-line)", "Dead ball", ">" + eType + " C db (Clean)", ">" + eType + " B db (Break)", ">" + eType + " F db (Free)", ">" + eType + " SL db (Side-line)" });
                        return;
                    }
                    if (longSinceLastEvent)
                    {
                        Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                            continueInput3((MatchEvent)callerObject, eventType);
                        }, newEvent, new string[] { "From open play", ">" + eType + " CNM (Clean No Mark)", ">" + eType + " CM (Clean Mark)", ">" + eType + " F (Free)", ">" + eType + " B (Break)", ">" + eType + " SL (Side-line)", "*** Dead ball ***", ">" + eType + " CNM db (Clean No Mark)", ">" + eType + " CM db (Clean Mark)", ">" + eType + " F db (Free)", ">" + eType + " B db (Break)", ">" + eType + " SL db (Side-line)" });
                        return;
                    }
                    Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                        continueInput3((MatchEvent)callerObject, eventType);
                    }, newEvent, new string[] { "From open play", ">" + eType + " CNM (Clean No Mark)", ">" + eType + " CM (Clean Mark)", ">" + eType + " F (Free)", ">" + eType + " B (Break)", ">" + eType + " SL (Side-line)", "Dead ball", ">" + eType + " CNM db (Clean No Mark)", ">" + eType + " CM db (Clean Mark)", ">" + eType + " F db (Free)", ">" + eType + " B db (Break)", ">" + eType + " SL db (Side-line)" });
                    return;
                }
                Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                    continueInput3a((MatchEvent)callerObject, eventType);
                }, newEvent, new string[] { 
                    "PS (Point Shot)", ">PS CNP (Close No Pressure)", ">PS CMP (Close Moderate Pressure)", ">PS CHP (Close High Pressure)", ">---", ">PS MNP (Close/Mid No Pressure)", ">PS MMP (Close/Mid Moderate Pressure)", ">PS MHP (Close/Mid High Pressure)", ">---", ">PS FNP (Far/Mid No Pressure)", ">PS FMP (Far/Mid Moderate Pressure)", ">PS FHP (Far/Mid High Pressure)", ">---", ">PS WNP (Wide Angle No Pressure)", ">PS WMP (Wide Angle Moderate Pressure)", ">PS WHP (Wide Angle High Pressure)", ">---", 
                    ">PS LNP (Long Range No Pressure)", ">PS LMP (Long Range Moderate Pressure)", ">PS LHP (Long Range High Pressure)", "GS (Goal Shot)", ">GS OG (Open Goal)", ">---", ">GS 1NP (One-on-one No Pressure)", ">GS 1MP (One-on-one Moderate Pressure)", ">GS 1HP (One-on-one High Pressure)", ">---", ">GS INP (Shot inside box No Pressure)", ">GS IMP (Shot inside box Moderate Pressure)", ">GS IHP (Shot inside box High Pressure)", ">---", ">GS ONP (Shot outside box No Pressure)", ">GS OMP (Shot outside box Moderate Pressure)", ">GS OHP (Shot outside box High Pressure)", 
                    "F (Free)", ">F C (Close)", ">F M (Close/Mid)", ">F F (Far/Mid)", ">F W (Wide Angle)", ">F L (Long Range)", "Pen (Penalty)", "T (Turnover)", "EL (Over Endline)", "45 (Out for 45)", "EP (End of Play)" });
            }
            else if (((Operators.CompareString(eType, "W", false) == 0) | (Operators.CompareString(eType, "L", false) == 0)))
            {
                if (obj.objectId.StartsWith("Throw"))
                {
                    continueInput3_old(newEvent, eType + " ");
                }
                else
                {
                    Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                        continueInput3_old((MatchEvent)callerObject, eventType);
                    }, newEvent, new string[] { "From open play", ">" + eType + " C (Clean)", ">" + eType + " B (Break)", "Dead ball", ">" + eType + " C db (Clean)", ">" + eType + " B db (Break)" });
                }
            }
        }
        public void continueInput3a(MatchEvent ev, string eType)
        {
            if ((eType.StartsWith("T") | ((Operators.CompareString(eType, "EL", false) == 0) | (Operators.CompareString(eType, "EP", false) == 0))))
            {
                continueInput3b(ev, eType);
            }
            else
            {
                ev.eType = eType;
                if (Operators.CompareString(eType, "45", false) == 0)
                {
                    if (ev.pitchX < 72.5)
                    {
                        ev.pitchX = 45;
                    }
                    else
                    {
                        ev.pitchX = 100;
                    }
                    ev.eType = "45 " + PitchWnd2.zoneByCoords(ev.pitchX, ev.pitchY);
                    if (Window1.pitchWnd2 != null && Window1.pitchWnd2.Visibility == Visibility.Visible)
                    {
                        Window1.pitchWnd2.drawEvents("", false);
                    }
                }
                StatisticsView.setEventForEditing(ev);
                StatisticsView.notifyDataUpdated();
            }
        }

        public void continueInput3b(MatchEvent ev, string eType)
        {
            ev.eType = eType;
            string team1 = vs.inputMatch.team1;
            string team2 = vs.inputMatch.team2;
            lastEventWasScoreOrWide = false;
            if (ev.eType.StartsWith("W "))
            {
                markedObjectId = ev.player;
                if (ev.player.StartsWith("1") | ev.player.StartsWith("Throw"))
                {
                    markedObjectMark = Utils.shortenTeamName(team1);
                }
                else
                {
                    markedObjectMark = Utils.shortenTeamName(team2);
                }
            }
            else if (ev.eType.StartsWith("L "))
            {
                markedObjectId = ev.player;
                if (ev.player.StartsWith("1") | ev.player.StartsWith("Throw"))
                {
                    markedObjectMark = Utils.shortenTeamName(team2);
                }
                else
                {
                    markedObjectMark = Utils.shortenTeamName(team1);
                }
            }
            else if (ev.eType.EndsWith(" G") | ev.eType.EndsWith(" P") | ev.eType.EndsWith(" W") | ev.eType.EndsWith("EL") | ev.eType.EndsWith("EP"))
            {
                if (ev.eType.EndsWith(" G") | ev.eType.EndsWith(" P") | ev.eType.EndsWith(" W"))
                {
                    lastEventWasScoreOrWide = true;
                }
                if (Operators.CompareString(markedObjectMark, Utils.shortenTeamName(team1), false) == 0)
                {
                    lastEventTeam = "1";
                }
                else
                {
                    lastEventTeam = "2";
                }
                markedObjectId = "";
                markedObjectMark = "";
            }
            else if (!(ev.eType.EndsWith("ShW") | ev.eType.EndsWith("SPW") | ev.eType.EndsWith("RbW") | ev.eType.EndsWith("45")))
            {
                if (Operators.CompareString(markedObjectMark, Utils.shortenTeamName(team1), false) == 0)
                {
                    markedObjectMark = Utils.shortenTeamName(team2);
                }
                else
                {
                    markedObjectMark = Utils.shortenTeamName(team1);
                }
            }
            StatisticsView.addEventFinal(ev);
        }

        public void continueInput2(MatchEvent ev, string eType)
        {
            bool offerDeadBall = DataStorage.getSettingBoolean("kickoutsDeadball", false);
            if (offerDeadBall)
            {
                Utils.makePopupMenu(delegate(object caller, string et) {
                    continueInput3_old((MatchEvent)caller, et);
                }, ev, new string[] { eType + " (From open play)", eType + " db (Dead ball)" });
            }
            else
            {
                continueInput3_old(ev, eType);
            }
        }

        public void continueInput3_old(MatchEvent ev, string eType)
        {
            ev.eType = eType;
            StatisticsView.setEventForEditing(ev);
        }
        public void continueInput3(MatchEvent ev, string eType)
        {
            ev.eType = eType;
            askForPitch(ev);
        }
        public override void continueAfterPitch(MatchEvent ev)
        {
            string team1 = vs.inputMatch.team1;
            string team2 = vs.inputMatch.team2;
            lastEventWasScoreOrWide = false;
            if (ev.eType.StartsWith("W "))
            {
                markedObjectId = ev.player;
                if (ev.player.StartsWith("1") | ev.player.StartsWith("Throw"))
                {
                    markedObjectMark = Utils.shortenTeamName(team1);
                }
                else
                {
                    markedObjectMark = Utils.shortenTeamName(team2);
                }
            }
            else if (ev.eType.StartsWith("L "))
            {
                markedObjectId = ev.player;
                if (ev.player.StartsWith("1") | ev.player.StartsWith("Throw"))
                {
                    markedObjectMark = Utils.shortenTeamName(team2);
                }
                else
                {
                    markedObjectMark = Utils.shortenTeamName(team1);
                }
            }
            else if (ev.eType.EndsWith(" G") | ev.eType.EndsWith(" P") | ev.eType.EndsWith(" W") | ev.eType.EndsWith("EL") | ev.eType.EndsWith("EP"))
            {
                if (ev.eType.EndsWith(" G") | ev.eType.EndsWith(" P") | ev.eType.EndsWith(" W"))
                {
                    lastEventWasScoreOrWide = true;
                }
                if (Operators.CompareString(markedObjectMark, Utils.shortenTeamName(team1), false) == 0)
                {
                    lastEventTeam = "1";
                }
                else
                {
                    lastEventTeam = "2";
                }
                markedObjectId = "";
                markedObjectMark = "";
            }
            else if (!(ev.eType.EndsWith("ShW") | ev.eType.EndsWith("SPW") | ev.eType.EndsWith("RbW") | ev.eType.EndsWith("45")))
            {
                if (Operators.CompareString(markedObjectMark, Utils.shortenTeamName(team1), false) == 0)
                {
                    markedObjectMark = Utils.shortenTeamName(team2);
                }
                else
                {
                    markedObjectMark = Utils.shortenTeamName(team1);
                }
            }
            StatisticsView.addEventFinal(ev);
        }

        public override void modifyMatchEvent(MatchEvent ev)
        {
            bool offerKillerQuarter = DataStorage.getSettingBoolean("kickoutsKillerQuarter", false);
            if ((offerKillerQuarter & ev.eType.Contains(" kq")))
            {
                offerKillerQuarter = false;
            }
            if (vs.inputMatch.gameType == Match.GameTypeEnum.Hurling)
            {
                offerKillerQuarter = false;
            }
            if (vs.newKO)
            {
                string s = ev.eType;
                if (s.StartsWith("GS") | s.StartsWith("Pen"))
                {
                    Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                        continueInput3b((MatchEvent)callerObject, eventType);
                    }, ev, new string[] { s + " G (Scored Goal)", s + " P (Scored Point)", s + " W (Wide)", s + " 45 (Out for 45)", s + " RbL (Rebound Lost)", s + " RbW (Rebound Won)" });
                }
                else
                {
                    Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                        continueInput3b((MatchEvent)callerObject, eventType);
                    }, ev, new string[] { s + " G (Scored Goal)", s + " P (Scored Point)", s + " W (Wide)", s + " 45 (Out for 45)", s + " ShL (Short Shot Lost Possession)", s + " ShW (Short Shot Won Possession)", s + " SPL (Short Pass Lost Possession)", s + " SPW (Short Pass Won Possession)" });
                }
            }
            else
            {
                if (offerKillerQuarter)
                {
                    Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                        continueInput1((MatchEvent)callerObject, eventType);
                    }, ev, new string[] { "delete", "---", "kq (Killer quarter)", "---", "SP (Scored Point)", "CP (Conceded Point)", "SG (Scored Goal)", "CG (Conceded Goal)", "MF (Missed Free Wide)", "CMF (Conceded Missed Free Wide)", "MF S (Missed Free Short)", "CMF S (Conceded Missed Free Short)", "NS (No Score)" });
                    return;
                }
                Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                    continueInput1((MatchEvent)callerObject, eventType);
                }, ev, new string[] { "delete", "---", "SP (Scored Point)", "CP (Conceded Point)", "SG (Scored Goal)", "CG (Conceded Goal)", "MF (Missed Free Wide)", "CMF (Conceded Missed Free Wide)", "MF S (Missed Free Short)", "CMF S (Conceded Missed Free Short)", "NS (No Score)" });
            }
        }

        public void continueInput1(MatchEvent ev, string eType)
        {
            if (Operators.CompareString(eType, "delete", false) == 0)
            {
                StatisticsView.setEventForEditing(null);
            }
            else
            {
                if (eType.StartsWith("kq"))
                {
                    ev.eType = ev.eType + " kq";
                    StatisticsView.setEventForEditing(ev);
                }
                else
                {
                    string[] options = new string[] { "1 (1st Possession)", "2 (2nd Possession)", "3 (3rd Possession)", "4 (4th Possession)", "5+ (5th Possession+)" };
                    ev.subType = ev.subType + eType;
                    Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                        continueInput4((MatchEvent)callerObject, eventType);
                    }, ev, options);
                }
            }
        }

        public void continueInput4(MatchEvent ev, string eType)
        {
            if (ev.subType.EndsWith("MF S"))
            {
                ev.subType = ev.subType + " " + eType + ",";
                StatisticsView.setEventForEditing(ev);
            }
            else
            {
                ev.subType = ev.subType + " " + eType;
                StatisticsView.addEventFinal(ev);
            }
        }

        public override void onLeftPanelObjectRightClicked(LeftPanelObject obj)
        {
            Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                onMenuForLeftPanelObject((LeftPanelObject)callerObject, eventType);
            }, obj, new string[] { "Save video for this line...", "Save video for all moves...", "Delete all for this player" });
        }

        public override void onEventRightClicked(object sender, MatchEvent e)
        {
            if ((e.eType.StartsWith("W ") | e.eType.StartsWith("L ")) & !e.eType.Contains(" kq"))
            {
                Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                    modifyEvent_countOrNot1((MatchEvent)callerObject, eventType);
                }, e, new string[] { "Delete", "---", "Killerquarter" });
            }
            else
            {
                Utils.makePopupMenu(delegate(object callerObject, string eventType) {
                    modifyEvent_countOrNot1((MatchEvent)callerObject, eventType);
                }, e, new string[] { "Delete" });
            }
        }

        protected void modifyEvent_countOrNot1(MatchEvent e, string eType)
        {
            if (Operators.CompareString(eType, "Killerquarter", false) == 0)
            {
                e.eType = e.eType + " kq";
                DataStorage.saveEvent(e);
                StatisticsView.notifyDataUpdated();
            }
            else if (Operators.CompareString(eType, "Delete", false) == 0)
            {
                DataStorage.deleteEvent(e);
            }
        }
    }
}
