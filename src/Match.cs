using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
	public class Match
	{
		public int id;
		public int localId;
		public string team1;
		public string team2;
		public System.Windows.Media.Brush team1Color;
		public System.Windows.Media.Brush team2Color;
		public int team1Left;
		public int duration;
		public int realDuration;
		public string location;
		public string competition;
		public string comment;
		public DateTime matchDate;
		public GameTypeEnum gameType = GameTypeEnum.MensFootball;
		public string video1;
		public string video1b;
		public string video1c;
		public string video2b;
		public string video2c;
		private string _video2;
		public int firstHalfStart;
		public int secondHalfStart;
		public int firstHalfStartB;
		public int secondHalfStartB;
		public int firstHalfStartC;
		public int secondHalfStartC;
		public int firstHalfDuration;
		public List<string> customPages1;
		public List<string> customPages2;
		public List<PlayerInTeam> playersTeam1;
		public List<PlayerInTeam> playersTeam2;
		public enum GameTypeEnum
		{
			MensFootball,
			LadiesFootball,
			Hurling,
			Camogie
		}
		public int timeLimitInSeconds;

		// minutes of one period (half) of the match
		public int standardPeriodLength
		{
			get { return duration / 2; }
		}

		public Match()
		{
			id = -1;
			playersTeam1 = new List<PlayerInTeam>();
			playersTeam2 = new List<PlayerInTeam>();
		}

		public string prLocalID
		{
			get
			{
				return Conversion.Str(localId);
			}
		}

		public string prTeam1
		{
			get
			{
				return team1;
			}
		}

		public string prTeam2
		{
			get
			{
				return team2;
			}
		}

		public string prCompetition
		{
			get
			{
				return competition;
			}
		}

		public string prLocation
		{
			get
			{
				return location;
			}
		}

		public string prDate
		{
			get
			{
				return Strings.Format(matchDate, "yyyy-MM-dd");
			}
		}

		public string prGameType
		{
			get
			{
				return gameTypeAsString();
			}
		}

		public System.Windows.Media.Brush prTeam1Color
		{
			get
			{
				return team1Color;
			}
		}

		public System.Windows.Media.Brush prTeam2Color
		{
			get
			{
				return team2Color;
			}
		}

		public bool isFootball()
		{
			return (gameType == GameTypeEnum.MensFootball) | (gameType == GameTypeEnum.LadiesFootball);
		}

		public string gameTypeAsString()
		{
			switch (gameType)
			{
				case GameTypeEnum.MensFootball:
					return "Men's Football";
				case GameTypeEnum.Hurling:
					return "Hurling";
				case GameTypeEnum.LadiesFootball:
					return "Ladies' Football";
				case GameTypeEnum.Camogie:
					return "Camogie";
			}
			return "Error";
		}

		public static GameTypeEnum gameTypeFromString(string s)
		{
			if (string.Compare(s, "football", false) == 0)
			{
				return GameTypeEnum.MensFootball;
			}
			if (string.Compare(s, "hurling", false) == 0)
			{
				return GameTypeEnum.Hurling;
			}
			if (string.Compare(s, "Football", false) == 0)
			{
				return GameTypeEnum.MensFootball;
			}
			if (string.Compare(s, "Men's Football", false) == 0)
			{
				return GameTypeEnum.MensFootball;
			}
			if (string.Compare(s, "Hurling", false) == 0)
			{
				return GameTypeEnum.Hurling;
			}
			if (string.Compare(s, "Ladies' Football", false) == 0)
			{
				return GameTypeEnum.LadiesFootball;
			}
			if (string.Compare(s, "Ladies Football", false) == 0)
			{
				return GameTypeEnum.LadiesFootball;
			}
			if (string.Compare(s, "Camogie", false) == 0)
			{
				return GameTypeEnum.Camogie;
			}
			return GameTypeEnum.MensFootball;
		}

		public string video2
		{
			get
			{
				return _video2;
			}
			set
			{
				if (Operators.CompareString(_video2, value, false) != 0)
				{
					if (Operators.CompareString(value, "", false) == 0)
					{
						secondHalfStart = 100000;
					}
					else
					{
						secondHalfStart = 0;
					}
					_video2 = value;
				}
			}
		}

		public List<string> getPlayersInTeam(int teamIdx)
		{
			if (teamIdx == 0)
			{
				return playersTeam1.Select(pl => pl.playerName).ToList();
			}
			if (teamIdx == 1)
			{
				return playersTeam2.Select(pl => pl.playerName).ToList();
			}
			throw new System.Exception("Wrong team number");
		}

		public List<string> getPlayersInTeamActive(int teamIdx, int anType)
		{
			List<string> playersWithEvents = DataStorage.getAllEvents(false).Where(e => e.matchId == this.id && e.anType == anType).Select(e => e.player).Distinct().ToList();
			if (teamIdx == 0)
			{
				return playersTeam1.Select(pl => pl.playerName).Where(playerName => playersWithEvents.Contains(playerName)).ToList();
			}
			if (teamIdx == 1)
			{
				return playersTeam2.Select(pl => pl.playerName).Where(playerName => playersWithEvents.Contains(playerName)).ToList();
			}
			throw new System.Exception("Wrong team number");
		}

		public List<string> getPlayersInTeamInactive(int teamIdx, int anType)
		{
			List<string> playersWithEvents = DataStorage.getAllEvents(false).Where(e => e.matchId == this.id && e.anType == anType).Select(e => e.player).Distinct().ToList();
			if (teamIdx == 0)
			{
				return playersTeam1.Select(pl => pl.playerName).Where(playerName => !playersWithEvents.Contains(playerName)).ToList();
			}
			if (teamIdx == 1)
			{
				return playersTeam2.Select(pl => pl.playerName).Where(playerName => !playersWithEvents.Contains(playerName)).ToList();
			}
			throw new System.Exception("Wrong team number");
		}

		public override string ToString()
		{
			return getDescription(true);
		}

		public string getDescription(bool includeGameType = true)
		{
			string desc = localId + " " + team1 + " vs " + team2;
			if (Operators.CompareString(competition, "", false) != 0)
			{
				desc = desc + ", " + competition;
			}
			if (Operators.CompareString(location, "", false) != 0)
			{
				desc = desc + " at " + location;
			}
			desc = desc + " on " + Strings.Format(matchDate, "yyyy-MM-dd");
			if (includeGameType)
			{
				desc = desc + " (" + gameTypeAsString() + ")";
			}
			return desc;
		}
	}
}
