namespace FootballStats
{
    public enum MatchType
    {
        LEAGUE,
        CHAMPIONSHIP
    }
}
