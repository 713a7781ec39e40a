using System.Globalization;
using System.IO;
using System.Reflection;

namespace FootballStats.My.Resources
{
    public class Resources
    {
        // day/month/year of the build, as Utils.ConvertDate expects
        public static string BuildDate
        {
            get
            {
                return File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString("dd'/'MM'/'yyyy", CultureInfo.InvariantCulture);
            }
        }
    }
}
