namespace FootballStats
{
    public class SP_Functions
    {
        public static bool isMatchEvent(MatchEvent me)
        {
            return me.anType == (int)StatisticsPage.PageNames.Kickouts;
        }
    }
}
