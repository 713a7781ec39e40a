namespace FootballStats
{
    //  used to identify a unique player in a unique team
    public class PlayerAndTeam
    {
        public string playerName;

        public string teamName;

        //  used in comboboxes - so is what appears in the combo box - so can specify here what to display
        //  also used for the 'select all' players option.
        public override string ToString()
        {
            if (string.IsNullOrEmpty(playerName))
            {
                return "(whole team totals)";
            }
            else if (playerName == "select all")
            {
                return "(select all players)";
            }
            else
            {
                return playerName;
            }
        }

        public PlayerAndTeam(string _playerName, string _teamName)
        {
            this.playerName = _playerName;
            this.teamName = _teamName;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is PlayerAndTeam))
            {
                return false;
            }
            PlayerAndTeam other = (PlayerAndTeam)obj;
            return ((playerName ?? "") == (other.playerName ?? "") && (teamName ?? "") == (other.teamName ?? ""));
        }

        public override int GetHashCode()
        {
            return System.HashCode.Combine(playerName ?? "", teamName ?? "");
        }
    }
}
