namespace FootballStats
{
    public class LicenseMgr
    {
        public string keyTypeName = "trial";
        public string niceKeyTypeName = "Trial";
        public string expirationDate = "";
        public bool customOnly = false;
        public bool countIfInStats = false;

        public static string getCompId()
        {
            return "";
        }

        public void startupCheckKey()
        {
        }

        public void tryNewKey()
        {
        }
    }
}
