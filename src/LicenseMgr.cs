using System;
using System.Net.Http;
using Microsoft.VisualBasic;

namespace FootballStats
{
    // The licence: a key entered by the user is kept in the setting "licenceKey" and checked with the maker's licence server
    // (checkKey.php at the server address) at start and when entered. Only the server's acceptance lifts the trial:
    // with no key, a refused key or no answer the program is the trial version.
    // Built by Window1's static initialiser, before storage opens: nothing here reads storage until a method is called.
    public class LicenseMgr
    {
        public string keyTypeName = "trial";
        public string niceKeyTypeName = "Trial";
        public string expirationDate = "";
        public bool customOnly = false;
        public bool countIfInStats = false;

        private static readonly object compIdLock = new object();

        // The address of the maker's server (licence check and shared editing), ending with "/".
        public static string getServer()
        {
            return DataStorage.getSetting("syncServer", "http://stats-sync.example/licence/");
        }

        // This computer's id: made once and kept in the setting "compId". Also called from the shared-editing thread.
        public static string getCompId()
        {
            lock (compIdLock)
            {
                string id = DataStorage.getSetting("compId", "");
                if (id == "")
                {
                    id = Guid.NewGuid().ToString("N");
                    DataStorage.saveSetting("compId", id);
                }
                return id;
            }
        }

        public void startupCheckKey()
        {
            string key = DataStorage.getSetting("licenceKey", "");
            if (key != "")
            {
                checkKey(key);
            }
        }

        public void tryNewKey()
        {
            string key = Interaction.InputBox("Please enter your licence key", "Licence", "").Trim();
            if (key == "")
            {
                return;
            }
            if (checkKey(key))
            {
                DataStorage.saveSetting("licenceKey", key);
            }
            else
            {
                Interaction.MsgBox("The key was not accepted", MsgBoxStyle.OkOnly, null);
            }
        }

        // Asks the server about the key. Accepted only when it answers
        // "OK\n<keyTypeName>\n<niceKeyTypeName>\n<expirationDate>\n<customOnly 0/1>\n<countIfInStats 0/1>";
        // any other answer, an HTTP error or no answer leaves the licence as it is.
        private bool checkKey(string key)
        {
            string[] lines;
            try
            {
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                {
                    lines = client.GetStringAsync(getServer() + "checkKey.php?key=" + Uri.EscapeDataString(key) + "&compId=" + getCompId()).Result.Replace("\r", "").Split('\n');
                }
            }
            catch (Exception)
            {
                return false;
            }
            if (lines.Length < 6 || lines[0] != "OK")
            {
                return false;
            }
            keyTypeName = lines[1];
            niceKeyTypeName = lines[2];
            expirationDate = lines[3];
            customOnly = lines[4] == "1";
            countIfInStats = lines[5] == "1";
            return true;
        }
    }
}
