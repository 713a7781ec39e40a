namespace FootballStats
{
    public class SP_Functions
    {
        public static bool isKickoutEvent(MatchEvent me)
        {
            return me.anType == (int)StatisticsPage.PageNames.Kickouts;
        }
    }
}
