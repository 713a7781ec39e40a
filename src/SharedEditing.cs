using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.IO;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Windows.Media.Animation;
using System.Threading;
using System.Windows.Threading;

namespace FootballStats
{
    public class SharedEditing
    {
        public static bool sharedEditingOn = true;
        private static System.Windows.Threading.DispatcherTimer timerForSharedEditing = new System.Windows.Threading.DispatcherTimer();
        private static Dictionary<string, string> newEventsSE = new Dictionary<string, string>();
        private static System.Threading.Thread childThread = null;


        public SharedEditing()
        {
        }

        public static bool sendUpdate(string updateId, string updateText)
        {
            if (DataStorage.getSetting("sharedEditing", "no") != "no")
            {
                sharedEditingOn = true;
            }
            else
            {
                sharedEditingOn = false;
            }
            if (!sharedEditingOn)
            {
                return true;
            }
            if (DataStorage.getSetting("sharedEditingAccount", "") == "")
            {
                return true;
            }
            updateText = updateText.Replace("+", "^");
            updateText = updateText.Replace("&", "$");
            DataStorage.seQueueAdd(LicenseMgr.getServer() + "sharedEditingUpdate.php?account=" + DataStorage.getSetting("sharedEditingAccount", "no") + "&compId=" + LicenseMgr.getCompId() + "&itemId=" + updateId + "&content=" + Uri.EscapeDataString(updateText));
            return true;
        }

        private static bool sendRequest(string strReq)
        {
            StreamReader objReader;
            try
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.WebRequest requser = System.Net.WebRequest.Create(strReq);
                string lResult;
                using (System.Net.WebResponse objResponse = requser.GetResponse())
                using (objReader = new System.IO.StreamReader(objResponse.GetResponseStream()))
                {
                    lResult = objReader.ReadToEnd();
                }
                if (lResult != "")
                {
                    Interaction.MsgBox(lResult, MsgBoxStyle.OkOnly, null);
                }

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        private static void pollForUpdatesWrapper()
        {
            newEventsSE = pollForUpdates();
        }

        private static Dictionary<string, string> pollForUpdates()
        {
            Dictionary<string, string> retVal = new Dictionary<string, string>();
            sharedEditingOn = DataStorage.getSettingBoolean("sharedEditing", false);
            if (!sharedEditingOn)
            {
                return retVal;
            }
            if (DataStorage.getSetting("sharedEditingAccount", "") == "")
            {
                return retVal;
            }

            // send all local updates in queue
            int i = 0;
            string updateStr = DataStorage.seQueuePeek();
            int updateStrId = DataStorage.seQueueLastPeekId;
            while (updateStr != "" & i < 7)
            {
                if (sendRequest(updateStr))
                {
                    DataStorage.seQueueRemove(updateStrId);
                }
                else
                {
                    break;
                }
                i += 1;
                updateStr = DataStorage.seQueuePeek();
                updateStrId = DataStorage.seQueueLastPeekId;
            }


            // get updates from others
            StreamReader objReader;
            try
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.WebRequest requser = System.Net.WebRequest.Create(LicenseMgr.getServer() + "sharedEditingPoll2.php?account=" + DataStorage.getSetting("sharedEditingAccount", "no") +
                    "&compId=" + LicenseMgr.getCompId() + "&timestamp=" + DataStorage.getSetting("sharedEditing_LastTimestamp", "0"));
                System.Net.WebResponse objResponse = requser.GetResponse();
                System.IO.Stream objStream = objResponse.GetResponseStream();
                objReader = new System.IO.StreamReader(objStream);
            }
            catch (Exception ex)
            {
                return retVal;
            }
            using (objReader)
            while (!objReader.EndOfStream)
            {
                string itemId = objReader.ReadLine();
                if (itemId == "")
                {
                    continue;
                }
                if (itemId[0].ToString() == "<") // there was an error return empty dictionary
                {
                    return retVal;
                }

                string itemText = objReader.ReadLine();
                if (itemText == null) // an id without its text: the answer was cut short
                {
                    break;
                }
                itemText = itemText.Replace("^", "+");
                itemText = itemText.Replace("$", "&");
                if (itemId.StartsWith("LastTimestamp:"))
                {
                    DataStorage.saveSetting("sharedEditing_LastTimestamp", itemText);
                    break;
                }
                if (retVal.ContainsKey(itemId))
                {
                    retVal[itemId] = itemText;
                } else
                {
                    retVal.Add(itemId, itemText);
                }
            }
            return retVal;
        }

        private static void timerForSharedEditingHandler()
        {
            if (childThread != null && childThread.IsAlive) // the last poll still runs: its updates are taken at a later tick
            {
                return;
            }
            bool refreshMatches = false;
            bool refreshEvents = false;

            Dictionary<string, string> newEventsSE2 = newEventsSE;
            newEventsSE = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> eventSE in newEventsSE2)
            {
                if (eventSE.Key.StartsWith("m") | eventSE.Key.StartsWith("d"))
                {
                    refreshMatches = true;
                    try
                    {
                        int matchId = Convert.ToInt32(eventSE.Key.Substring(1));
                        if (DataStorage.getMatch(matchId) == null)
                        {
                            int localId = DataStorage.getNewMatchLocalId();
                            DataStorage.execQuerySE("insert into matches (id,localId) values (" + matchId + "," + localId + ")");
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    DataStorage.execQuerySE(eventSE.Value);
                } else if(eventSE.Key.StartsWith("p"))
                {
                    refreshMatches = true;
                    DataStorage.execQuerySE(eventSE.Value);
                } else
                {
                    refreshEvents = true;
                    try
                    {
                        long eventId;
                        if (long.TryParse(eventSE.Key, out eventId))
                        {
                            DataStorage.execQuerySE("insert into matchEvents (id) values (" + eventId + ")");
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    DataStorage.execQuerySE(eventSE.Value);
                }
            }

            if (refreshMatches)
            {
                DataStorage.getAllMatches(true); // refresh the matches
            }
            if (refreshEvents)
            {
                DataStorage.getAllEvents(true); // refresh the events
            }

            // reload
            childThread = new System.Threading.Thread(pollForUpdatesWrapper);
            childThread.Start();
        }

        public static void init()
        {
            timerForSharedEditing.Interval = new System.TimeSpan(0, 0, 0, 5, 0);
            timerForSharedEditing.Tick += (sender, e) =>
            {
                timerForSharedEditingHandler();
            };
            timerForSharedEditing.Start();
        }

        public static void shareMatch(Match m)
        {
            if (!DataStorage.getSettingBoolean("sharedEditing", false))
            {
                Interaction.MsgBox("Shared editing is not turned on", MsgBoxStyle.OkOnly, null);
                return;
            }
            DataStorage.saveMatch(m);
            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(ev => ev.matchId == m.id).ToList();
            foreach (MatchEvent ev in events)
            {
                sendUpdate(ev.id.ToString(), "update matchEvents set playerName='" + Utils.escape(ev.player) + "',team='" + Utils.escape(ev.team) + "',anType='" + ev.anType +
                    "',eType='" + Utils.escape(ev.eType) + "',eSubType='" + Utils.escape(ev.subType) +
                    "',ts='" + ev.timeInVideo.getEncodedTimeString() + "',ts2='" + ev.timeOfEnd.getEncodedTimeString() + "',eNotCount='" + Utils.escape(ev.notCountReason) +
                    "',pitchX=" + ev.pitchX + ",pitchY=" + ev.pitchY + ",matchId=" + ev.matchId +
                    " where id=" + ev.id);
            }
            Interaction.MsgBox("Done", MsgBoxStyle.OkOnly, null);
        }


    }
}
