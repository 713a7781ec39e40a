namespace FootballStats
{
    public class ScoreReportEntry
    {
        public double expS1;
        public double expS2;
        public int G1;
        public int G2;
        public int P1;
        public int P2;

        public static ScoreReportEntry operator +(ScoreReportEntry a, ScoreReportEntry b)
        {
            ScoreReportEntry r = new ScoreReportEntry();
            r.expS1 = a.expS1 + b.expS1;
            r.expS2 = a.expS2 + b.expS2;
            r.G1 = a.G1 + b.G1;
            r.G2 = a.G2 + b.G2;
            r.P1 = a.P1 + b.P1;
            r.P2 = a.P2 + b.P2;
            return r;
        }
    }
}
