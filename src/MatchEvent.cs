using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
	public class MatchEvent
	{
		public MatchEventTimestamp timeInVideo;
		public MatchEventTimestamp timeOfEnd;
		public int matchId;
		public string team;
		public string player;
		public int anType;
		public string eType;
		public string subType;
		public string notCountReason;
		public int id;
		public int pitchX;
		public int pitchY;
		private static Dictionary<string, long> possessionColors;

		public MatchEvent()
		{
		}

		// the restart codes that open a kick-out phase
		public static List<string> groupers = new List<string> { "W", "L" };

		public int getTimeForSorting()
		{
			return timeInVideo.getTimeForSorting();
		}

		public int getHalf()
		{
			return timeInVideo.matchHalf;
		}

		public int time
		{
			get { return getTimeForSorting(); }
		}

		public int timeInMatch
		{
			get
			{
				if (timeInVideo.matchHalf == 1)
				{
					return timeInVideo.timeInSeconds;
				}
				return timeInVideo.timeInSeconds + DataStorage.getMatch(matchId).firstHalfDuration * 60;
			}
		}

		public string input
		{
			get { return eType.Split(' ')[0]; }
		}

		public MatchType mtype
		{
			get
			{
				string competition = DataStorage.getMatch(matchId).competition ?? "";
				return competition.IndexOf("league", StringComparison.OrdinalIgnoreCase) >= 0 ? MatchType.LEAGUE : MatchType.CHAMPIONSHIP;
			}
		}

		public int matchNR
		{
			get { return matchId; }
		}

		public int matchDay
		{
			get { return DataStorage.getMatch(matchId).localId; }
		}

		public bool isChampionshipFilterMeaningful()
		{
			return mtype == MatchType.CHAMPIONSHIP;
		}

		public bool isKickOutRelated()
		{
			return anType == (int)StatisticsPage.PageNames.Kickouts;
		}


		public static object compare(MatchEvent ev1, MatchEvent ev2)
		{
			if (ev1.matchId > ev2.matchId)
			{
				return 1;
			}
			if (ev1.matchId < ev2.matchId)
			{
				return -1;
			}
			int a = ev1.timeInVideo.getTimeForSorting();
			int b = ev2.timeInVideo.getTimeForSorting();
			if (a > b)
			{
				return 1;
			}
			if (a < b)
			{
				return -1;
			}
			if (ev1.id > ev2.id)
			{
				return 1;
			}
			if (ev1.id < ev2.id)
			{
				return -1;
			}
			return 0;
		}

		public string getDescription(bool includeTime = true, bool fullTypes = false)
		{
			var description = "";
			if (!fullTypes)
			{
				if (Operators.CompareString(notCountReason, "", false) == 0)
				{
					if (!(anType == 6) & !(anType == 7) & !(anType == 8) & !(anType == 9) & !(anType == 10) & !(anType == 4))
					{
						description = eType + " " + subType;
					}
					else
					{
						description = eType;
					}
				}
				else if (!(anType == 6) & !(anType == 7) & !(anType == 4))
				{
					description = eType + " " + subType + " *";
				}
				else
				{
					description = eType;
				}
				if (anType == 1 & id == -1)
				{
					description = Utils.shortenTeamName(team) + " " + description;
				}
			}
			else
			{
				StatisticsPage statsPage = null;
				switch (anType)
				{
					case 0:
						if (DataStorage.getMatch(matchId).isFootball())
						{
							statsPage = new SP_BreakAnalysis();
						}
						else
						{
							statsPage = new SP_BreakAnalysisHurling();
						}
						break;
					case 1:
						statsPage = new SP_Kickouts();
						break;
					case 2:
						if (DataStorage.getMatch(matchId).isFootball())
						{
							statsPage = new SP_Possessions();
						}
						else
						{
							statsPage = new SP_PossessionsHurling();
						}
						break;
					case 3:
						statsPage = new SP_LongKickouts();
						break;
					case 4:
						statsPage = new SP_ScoreConcession();
						break;
					case 5:
						statsPage = new SP_BreachInterceptions();
						break;
					case 6:
						statsPage = new SP_ZonalDefense();
						break;
					case 7:
						statsPage = new SP_PosToScore();
						break;
					case 8:
						statsPage = new SP_DeadBall();
						break;
					case 9:
						statsPage = new SP_Custom();
						break;
					case 10:
						statsPage = new SP_Custom2();
						break;
					case 12:
						statsPage = new SP_Substitutions();
						break;
					case 13:
						statsPage = new SP_Goals();
						break;
					case 14:
						statsPage = new SP_Scores();
						break;
					case 15:
						statsPage = new SP_PosPercentage();
						break;
					case 16:
						statsPage = new SP_Transitions();
						break;
					case 17:
						statsPage = new SP_AttackingStyle();
						break;
					case 18:
						statsPage = new SP_Tackles();
						break;
				}
				description = statsPage.getEventUnabbreviated(eType, subType);
				if (Operators.CompareString(notCountReason, "", false) != 0)
				{
					description = string.Concat(description, " *");
				}
			}
			if (includeTime)
			{
				if (timeInVideo.matchHalf == 2 & timeInVideo.timeInSeconds == 0)
				{
					description = "HT " + description;
				}
				else
				{
					description = timeInVideo.getTimeMinutesString(DataStorage.getMatch(matchId)) + " " + description;
				}
			}
			return description;
		}

		public long getColor()
		{
			if (anType == 15)
			{
				if (Operators.CompareString(eType, "P", false) == 0)
				{
					return Information.RGB(60, 255, 60);
				}
				if (Operators.CompareString(eType, "S", false) == 0)
				{
					return Information.RGB(170, 170, 170);
				}
			}
			if (anType == 0)
			{
				if (eType.StartsWith("W"))
				{
					return Information.RGB(0, 180, 0);
				}
				if (eType.StartsWith("L"))
				{
					return Information.RGB(20, 20, 220);
				}
			}
			if (anType == 1)
			{
				if (eType.StartsWith("W"))
				{
					return Information.RGB(0, 180, 0);
				}
				if (eType.StartsWith("L"))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("T"))
				{
					return Information.RGB(255, 0, 0);
				}
				if (eType.EndsWith("SPL"))
				{
					return Information.RGB(255, 0, 0);
				}
				if (eType.EndsWith("SPW"))
				{
					return Information.RGB(0, 180, 0);
				}
				if (eType.EndsWith(" P"))
				{
					return Information.RGB(0, 180, 0);
				}
				if (eType.EndsWith(" G"))
				{
					return Information.RGB(0, 180, 0);
				}
				if (eType.StartsWith("PS"))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("F "))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("AM "))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("GS"))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("Pen"))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("45"))
				{
					return Information.RGB(20, 20, 220);
				}
			}
			if (anType == 4)
			{
				return Information.RGB(20, 20, 220);
			}
			if (anType == 5)
			{
				if (eType.StartsWith("B2"))
				{
					return Information.RGB(0, 0, 150);
				}
				if (eType.StartsWith("B1"))
				{
					return Information.RGB(30, 30, 220);
				}
				if (eType.StartsWith("F"))
				{
					return Information.RGB(60, 60, 255);
				}
				if (eType.StartsWith("ML"))
				{
					return Information.RGB(110, 110, 255);
				}
				if (eType.StartsWith("Dis"))
				{
					return Information.RGB(0, 160, 0);
				}
				if (eType.StartsWith("Int"))
				{
					return Information.RGB(0, 240, 0);
				}
				if (eType.StartsWith("MI"))
				{
					return Information.RGB(30, 225, 190);
				}
			}
			if (anType == 6 | anType == 7)
			{
				if (eType.StartsWith("P"))
				{
					return Information.RGB(10, 230, 10);
				}
				if (eType.StartsWith("G"))
				{
					return Information.RGB(0, 180, 0);
				}
				if (eType.StartsWith("NS"))
				{
					return Information.RGB(20, 20, 220);
				}
				if (eType.StartsWith("MF"))
				{
					return Information.RGB(20, 150, 240);
				}
			}
			if (anType == 9 | anType == 10)
			{
				int rVal = 0;
				int gVal = 0;
				int bVal = 0;
				int i1 = 3;
				int i2 = 7;
				int i3 = 5;
				for (int j = 1; j <= eType.Length; ++j)
				{
					rVal = checked(rVal + eType[j - 1] * i1);
					gVal = checked(gVal + eType[j - 1] * i2);
					bVal = checked(bVal + eType[j - 1] * i3);
					i1 = (i1 * 7 & 255);
					i2 = (i2 * 5 & 255);
					i3 = (i3 * 3 & 255);
				}
				rVal &= 255;
				gVal &= 255;
				bVal &= 255;
				int sum = rVal + gVal + bVal;
				if (sum < 500)
				{
					rVal = checked((int)Math.Round(rVal * (500d / sum)));
					gVal = checked((int)Math.Round(gVal * (500d / sum)));
					bVal = checked((int)Math.Round(bVal * (500d / sum)));
				}
				return Information.RGB(rVal & 255, gVal & 255, bVal & 255);
			}
			if (anType != 2)
			{
				return 0L;
			}
			if (possessionColors == null)
			{
				possessionColors = new Dictionary<string, long>();
				possessionColors.Add(" Sc P", Information.RGB(70, 240, 70));
				possessionColors.Add(" Sc G", Information.RGB(70, 240, 70));
				possessionColors.Add(" Sc Fr", Information.RGB(70, 240, 70));
				possessionColors.Add(" 65", Information.RGB(70, 240, 70));
				possessionColors.Add(" FB", Information.RGB(70, 240, 70));
				possessionColors.Add(" St Fr", Information.RGB(70, 240, 70));
				possessionColors.Add(" HP Fr", Information.RGB(70, 240, 70));
				possessionColors.Add(" HP BL", Information.RGB(70, 240, 70));
				possessionColors.Add(" FF", Information.RGB(70, 240, 70));
				possessionColors.Add("-WC", Information.RGB(70, 240, 70));
				possessionColors.Add("-WB", Information.RGB(70, 240, 70));
				possessionColors.Add(" L50/50", Information.RGB(40, 195, 195));
				possessionColors.Add(" HP Pr", Information.RGB(40, 195, 195));
				possessionColors.Add(" St L", Information.RGB(20, 20, 220));
				possessionColors.Add(" SB", Information.RGB(20, 20, 220));
				possessionColors.Add(" DP", Information.RGB(20, 20, 220));
				possessionColors.Add(" HP L", Information.RGB(20, 20, 220));
				possessionColors.Add(" WM", Information.RGB(20, 20, 220));
				possessionColors.Add("-L", Information.RGB(20, 20, 220));
				possessionColors.Add("-LC", Information.RGB(20, 20, 220));
				possessionColors.Add("-LB", Information.RGB(20, 20, 220));
				possessionColors.Add("NG", Information.RGB(20, 20, 220));
				possessionColors.Add("NG X", Information.RGB(90, 90, 255));
				possessionColors.Add("N", Information.RGB(40, 195, 195));
				possessionColors.Add("MP", Information.RGB(0, 240, 240));
				possessionColors.Add("LP", Information.RGB(10, 230, 10));
				possessionColors.Add("PP", Information.RGB(60, 255, 60));
				possessionColors.Add("W", Information.RGB(90, 90, 255));
				possessionColors.Add("SA", Information.RGB(90, 90, 255));
				possessionColors.Add("GS W", Information.RGB(90, 90, 255));
				possessionColors.Add("GS L", Information.RGB(90, 90, 255));
				possessionColors.Add("LB W", Information.RGB(10, 230, 10));
				possessionColors.Add("LB L", Information.RGB(10, 230, 10));
				possessionColors.Add("OP W", Information.RGB(10, 230, 10));
				possessionColors.Add("OP L", Information.RGB(10, 230, 10));
				possessionColors.Add("FF", Information.RGB(0, 180, 0));
				possessionColors.Add("PP G", Information.RGB(60, 255, 60));
				possessionColors.Add("G", Information.RGB(60, 255, 60));
				possessionColors.Add("PP P", Information.RGB(60, 255, 60));
				possessionColors.Add("P", Information.RGB(60, 255, 60));
				possessionColors.Add("PP SF", Information.RGB(60, 255, 60));
				possessionColors.Add("NS", Information.RGB(40, 195, 195));
				possessionColors.Add("PP FP", Information.RGB(60, 255, 60));
				possessionColors.Add("GS 45", Information.RGB(60, 255, 60));
			}
			try
			{
				return possessionColors[eType];
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				try
				{
					foreach (KeyValuePair<string, long> item in possessionColors)
					{
						if (eType.EndsWith(item.Key))
						{
							ProjectData.ClearProjectError();
							return item.Value;
						}
					}
				}
				catch (Exception ex3)
				{
					ProjectData.SetProjectError(ex3);
					ProjectData.ClearProjectError();
				}
				ProjectData.ClearProjectError();
			}
			return 0L;
		}

		public string getAnTypeString()
		{
			switch (anType)
			{
				case 0:
					return "Break Analysis";
				case 1:
					if (DataStorage.getMatch(matchId).isFootball())
					{
						return "Zonal Kickouts";
					}
					return "Zonal Puckouts";
				case 2:
					return "Possessions";
				case 3:
					if (DataStorage.getMatch(matchId).isFootball())
					{
						return "Long Kickouts";
					}
					return "Long Puckouts";
				case 4:
					return "Score Concessions";
				case 5:
					return "Breach/Interception";
				case 6:
					return "Zonal Defense";
				case 7:
					return "Pos. to Score";
				case 8:
					return "Dead Ball";
				case 9:
					return "Custom - " + DataStorage.getMatch(matchId).customPages1[Conversions.ToInteger(subType)];
				case 10:
					return "Custom - " + DataStorage.getMatch(matchId).customPages2[Conversions.ToInteger(subType)];
				case 12:
					return "Substitutions";
				case 13:
					return "Goals";
				case 14:
					return "Scores";
				case 15:
					return "Possession %";
				case 16:
					return "Transitions";
				case 17:
					return "Attacking Style";
				case 18:
					return "Tackles";
				default:
					return "???";
			}
		}

		public MatchEvent Copy()
		{
			MatchEvent e1 = new MatchEvent();
			e1.timeInVideo = this.timeInVideo;
			e1.timeOfEnd = this.timeOfEnd;
			e1.matchId = this.matchId;
			e1.team = this.team;
			e1.player = this.player;
			e1.anType = this.anType;
			e1.eType = this.eType;
			e1.subType = this.subType;
			e1.notCountReason = this.notCountReason;
			e1.id = this.id;
			e1.pitchX = this.pitchX;
			e1.pitchY = this.pitchY;
			return e1;
		}
	}
}
