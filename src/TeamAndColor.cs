using System.Windows.Media;

namespace FootballStats
{
    public class TeamAndColor
    {
        public string teamName;
        public Brush teamColor;

        public TeamAndColor(string teamName, Brush teamColor)
        {
            this.teamName = teamName;
            this.teamColor = teamColor;
        }

        public override string ToString()
        {
            return teamName;
        }
    }
}
