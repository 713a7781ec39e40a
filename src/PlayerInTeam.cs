using System.Windows;

namespace FootballStats
{
	public class PlayerInTeam
	{
		public string playerName;
		public int timePlayed;

		public PlayerInTeam()
		{
		}

		public PlayerInTeam(string _playerName, int _timePlayed)
		{
			playerName = _playerName;
			timePlayed = _timePlayed;
		}
	}
}
