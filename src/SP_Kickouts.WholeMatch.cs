using System;
using System.Collections.Generic;
using System.Linq;
namespace FootballStats
{

	
	public partial class SP_Kickouts : StatisticsPage
	{
		public List<int> getTeam1EventIds(Match m)
		{
			List<MatchEvent> tmpEvents;
			int i;
			bool isWin;
			bool kickoutWasLost;
			bool shouldSkip;
			bool firstPossessionTurnedOver;
			List<int> ret = new List<int>();
			
			//Filter Events
			tmpEvents = DataStorage.getAllEvents().Where((MatchEvent me) => me.matchId == m.id && SP_Functions.isKickoutEvent(me)).ToList<MatchEvent>();
			if (vs.tableMode2 == 1) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.mtype == MatchType.LEAGUE).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 2) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.mtype == MatchType.CHAMPIONSHIP).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 3) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.getHalf() == 1).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 4) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.getHalf() == 2).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 5) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.matchDay == Window1.selectedLeagueGameday).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 6) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.matchNR == Window1.selectedChampionship).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 7) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.matchNR == Window1.selectedChampionship && me.matchDay == Window1.selectedChampionshipRound).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 8) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => me.matchNR == Window1.selectedChampionship && !me.isChampionshipFilterMeaningful()).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 9) {
				tmpEvents = tmpEvents.Where((MatchEvent me) => MatchEvent.groupers.Contains(me.input) && me.timeInMatch >= (int)(Window1.timeFilterBegin * 60.0)
				                       && me.timeInMatch <= (int)(Window1.timeFilterEnd * 60.0)).ToList<MatchEvent>();
			}
			tmpEvents.Sort((MatchEvent me1, MatchEvent me2) => me1.id.CompareTo(me2.id));
			
			//Filter Stuff
			int part = (int)Math.Round(Microsoft.VisualBasic.Conversion.Int(vs.tableMode/100d));
			int mode = vs.tableMode % 100;
			
			
			isWin = true; //For variable definition only
			i = 1;
			firstPossessionTurnedOver = false;
			kickoutWasLost = false;
			shouldSkip = false;
			
			foreach (var me in tmpEvents) {
				if (me.eType.StartsWith("W")) {
					i = 1;
					firstPossessionTurnedOver = false;
					kickoutWasLost = false;
					
					if (me.player.StartsWith("1") || me.player.StartsWith("Th")) {
						isWin = true;
					} else {
						isWin = false;
					}
					
					shouldSkip = false;
					switch (part) {
						case 1:
							if (me.eType.Contains("db")) {
								shouldSkip = true;
							}
							break;
						case 2:
							if (!me.eType.Contains("db")) {
								shouldSkip = true;
							}
							break;
						case 3:
							if (me.eType.Contains("kq")) {
								shouldSkip = true;
							}
							break;
						case 4:
							if (!me.eType.Contains("kq")) {
								shouldSkip = true;
							}
							break;
						case 5:
							if (!me.eType.Contains(" B")) {
								shouldSkip = true;
							}
							break;
						case 6:
							if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM") && !me.eType.Contains(" SL") && !me.eType.Contains(" F")) {
								shouldSkip = true;
							}
							break;
						case 7:
							if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM") && !me.eType.Contains(" F")) {
								shouldSkip = true;
							}
							break;
						case 8:
							if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM")) {
								shouldSkip = true;
							}
							break;
					}
					if (Window1.timeFilterEnabled && (me.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || me.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) {
						shouldSkip = true;
					}
					if (shouldSkip) {
						continue;
					}
					firstPossessionTurnedOver = false;
				} else if (me.eType.StartsWith("L")) {
					i = 1;
					kickoutWasLost = true;
					firstPossessionTurnedOver = false;
					
					if (me.player.StartsWith("1") || me.player.StartsWith("Th")) {
						isWin = false;
					} else {
						isWin = true;
					}
					
					
					shouldSkip = false;
					switch (part) {
						case 1:
							if (me.eType.Contains("db")) {
								shouldSkip = true;
							}
							break;
						case 2:
							if (!me.eType.Contains("db")) {
								shouldSkip = true;
							}
							break;
						case 3:
							if (me.eType.Contains("kq")) {
								shouldSkip = true;
							}
							break;
						case 4:
							if (!me.eType.Contains("kq")) {
								shouldSkip = true;
							}
							break;
						case 5:
							if (!me.eType.Contains(" B")) {
								shouldSkip = true;
							}
							break;
						case 6:
							if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM") && !me.eType.Contains(" SL") && !me.eType.Contains(" F")) {
								shouldSkip = true;
							}
							break;
						case 7:
							if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM") && !me.eType.Contains(" F")) {
								shouldSkip = true;
							}
							break;
						case 8:
							if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM")) {
								shouldSkip = true;
							}
							break;
					}
					if (Window1.timeFilterEnabled && (me.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || me.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) {
						shouldSkip = true;
					}
					if (shouldSkip) {
						continue;
					}
					firstPossessionTurnedOver = false;
				} else {
					if (shouldSkip) {
						continue;
					}
					//Kickouts 9-12: first == 14, second == 13
					if (mode > 8 && mode <= 12) {
						if (!(i < mode - 8 || (i == mode - 8 && !kickoutWasLost))) {
							continue;
						}
					}
					
					//Kickouts 1-8: all
					if (mode > 0 && mode <= 8&& i > mode) {
						continue;
					}
					
					if (
						(mode == 13 && kickoutWasLost) //start_second
						|| (mode == 14 && !kickoutWasLost)//start first
					) {
						continue;
					}
					
					//Kickouts Detect 13-14, 45', Set Isw on penalty
					if (mode == 13 || mode == 14) {
						if (i == 1 && me.eType.StartsWith("T")) {
							firstPossessionTurnedOver = true;
							i++;
							isWin = !isWin;
							continue;
						}
						
						if (i != 2 || !firstPossessionTurnedOver) {
							continue;
						}
					}
					
					if (isWin) {
						ret.Add(me.id);
					}

					
					if (!me.eType.EndsWith("ShW") && !me.eType.EndsWith("SPW") && !me.eType.EndsWith("RbW") && !me.eType.EndsWith("45")) {
						i++;
						isWin = !isWin;
						firstPossessionTurnedOver = false;
					}
				}
			}
			return ret;
		}
		public List<double> getKOPosMix(Match m, ref List<string> res, List<MatchEvent> events = null, int teamIdx = 0)
		{
			if (events == null) {
				events = DataStorage.getAllEvents().Where((MatchEvent me) => me.matchId == m.id && me.isKickOutRelated()).ToList<MatchEvent>();
			}
			events.Sort((MatchEvent me1, MatchEvent me2) => me1.id.CompareTo(me2.id));
			
			List<double> ret = new List<double>();
			var prob = 1.0; int count = 1;
			double pp1 = 0; double pp2 = 0;
			bool isWin = true;
			bool skipThis;
			
			prob = 1.0;
			pp1 = 0.0;
			pp2 = 0.0;
			skipThis = false;
						
			foreach (MatchEvent me in events) {
				if (me.eType.StartsWith("W")) {
					if (me.player.StartsWith("1") || me.player.StartsWith("Th")) {
						isWin = true;
					} else {
						isWin = false;
					}
					
					skipThis = false;
					if (Window1.timeFilterEnabled && (me.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || me.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) {
						skipThis = true;
					}

					
					prob = 1.0;
					pp1 = 0.0;
					pp2 = 0.0;
					
				} else if (me.eType.StartsWith("L")) {
					if (me.player.StartsWith("1") || me.player.StartsWith("Th")) {
						isWin = false;
					} else {
						isWin = true;
					}
					
					skipThis = false;
					if (Window1.timeFilterEnabled && (me.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || me.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) {
						skipThis = true;
					}

					
					prob = 1.0;
					pp1 = 0.0;
					pp2 = 0.0;
				} else {
					if (skipThis) { continue; }
					
					if (isWin) {
						pp1 += prob * getValue(me);
					} else {
						pp2 += prob * getValue(me);
					}
					
					if (me.eType.StartsWith("GS ") || me.eType.StartsWith("Pen")) {
						prob *= (1 - (getValue(me) / 3));
					} else {
						prob *= (1 - getValue(me));
					}
					
					
					if (!me.eType.EndsWith("ShW") && !me.eType.EndsWith("SPW") && !me.eType.EndsWith("RbW") && !me.eType.EndsWith("45")) {
						// Add result
						if ((((teamIdx == 0) && isWin) || ((teamIdx == 1) && !isWin)) && me.eType != "EP") {
							ret.Add((pp1 - pp2));
							
							res.Add("Phase " + count + ": ended with " + me.eType);
							
							count++;
						}
						
						isWin = !isWin;
						
						prob = 1.0;
						pp1 = 0.0;
						pp2 = 0.0;
					}
				}
			}
			return ret;
		}
		
		public List<ScoreReportEntry> getScoresForWholeMatch(Match m, bool rawExpScore = false)
		{
			List<MatchEvent> events = DataStorage.getAllEvents().Where((MatchEvent me) => me.matchId == m.id && me.isKickOutRelated()).ToList<MatchEvent>();
			if (vs.tableMode2 == 1) {
				events = events.Where((MatchEvent me) => me.mtype == MatchType.LEAGUE).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 2) {
				events = events.Where((MatchEvent me) => me.mtype == MatchType.CHAMPIONSHIP).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 3) {
				events = events.Where((MatchEvent me) => me.getHalf() == 1).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 4) {
				events = events.Where((MatchEvent me) => me.getHalf() == 2).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 5) {
				events = events.Where((MatchEvent me) => me.matchDay == Window1.selectedLeagueGameday).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 6) {
				events = events.Where((MatchEvent me) => me.matchNR == Window1.selectedChampionship).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 7) {
				events = events.Where((MatchEvent me) => me.matchNR == Window1.selectedChampionship && me.matchDay == Window1.selectedChampionshipRound).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 8) {
				events = events.Where((MatchEvent me) => me.matchNR == Window1.selectedChampionship && !me.isChampionshipFilterMeaningful()).ToList<MatchEvent>();
			} else if (vs.tableMode2 == 9) {
				events = events.Where((MatchEvent me) => MatchEvent.groupers.Contains(me.input)  && me.timeInMatch >= (int)(Window1.timeFilterBegin * 60.0)
				                      && me.timeInMatch <= (int)(Window1.timeFilterEnd * 60.0)).ToList<MatchEvent>();
			}
			events.Sort((MatchEvent me1, MatchEvent me2) => me1.id.CompareTo(me2.id));
			
			double prob = 1.0;
			int minute;
			
			int part = (int)Math.Round(Microsoft.VisualBasic.Conversion.Int(vs.tableMode/100d));
			int mode = vs.tableMode % 100;
			
			List<ScoreReportEntry> ret = new List<ScoreReportEntry>();
			ScoreReportEntry current = new ScoreReportEntry();
			
			ret.Add(new ScoreReportEntry());

			
			bool isWin = true; int i = 1;
			bool kickoutWasLost = false;
			bool shouldSkip = false;
			bool firstPossessionTurnedOver = false;

			foreach (MatchEvent me in events) {
				
				if (me.eType.StartsWith("W") || me.eType.StartsWith("L")) {
					i = 1;
					firstPossessionTurnedOver = false;
					if (me.eType.StartsWith("W")) {
						kickoutWasLost = false;
					} else {
						kickoutWasLost = true;
					}
					
					if (me.player.StartsWith("1") || me.player.StartsWith("Th")) {
						isWin = !kickoutWasLost;
					} else {
						isWin = kickoutWasLost;
					}
					
					shouldSkip = false;
					switch (part) {
					case 1:
						if (me.eType.Contains("db")) {
							shouldSkip = true;
						}
						break;
					case 2:
						if (!me.eType.Contains("db")) {
							shouldSkip = true;
						}
						break;
					case 3:
						if (me.eType.Contains("kq")) {
							shouldSkip = true;
						}
						break;
					case 4:
						if (!me.eType.Contains("kq")) {
							shouldSkip = true;
						}
						break;
					case 5:
						if (!me.eType.Contains(" B")) {
							shouldSkip = true;
						}
						break;
					case 6:
						if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM") && !me.eType.Contains(" SL") && !me.eType.Contains(" F")) {
							shouldSkip = true;
						}
						break;
					case 7:
						if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM") && !me.eType.Contains(" F")) {
							shouldSkip = true;
						}
						break;
					case 8:
						if (!me.eType.Contains(" CM") && !me.eType.Contains(" CNM")) {
							shouldSkip = true;
						}
						break;
					}
					if (Window1.timeFilterEnabled && (me.timeInVideo.getTimeForSorting() > Window1.timeFilterEnd || me.timeInVideo.getTimeForSorting() < Window1.timeFilterBegin)) {
						shouldSkip = true;
					}
					prob = 1;
					continue;
				}
			
			
				if (shouldSkip) { continue; }
				
				//Kickouts 9-12: first == 14, second == 13
				if (mode > 8 && mode <= 12) {
					if (!(i < mode - 8 || (i == mode - 8 && !kickoutWasLost))) {
						continue;
					}
				}
				
				//Kickouts 1-8: all
				if (mode > 0 && mode <= 8 && i > mode) {
					continue;
				}
				
				if (
					(mode == 13 && kickoutWasLost) //start_second
					|| (mode == 14 && !kickoutWasLost)//start first
				) {
					continue;
				}
				
				//Kickouts Detect 13-14, 45', Set Isw on penalty
				if (mode == 13 || mode == 14) {
					if (i == 1 && me.eType.StartsWith("T")) {
						firstPossessionTurnedOver = true;
						i++;
						isWin = !isWin;
						continue;
					}
					
					if (i != 2 || !firstPossessionTurnedOver) {
						continue;
					}
					
				}
				
				if (isWin) {
					current.expS1 += prob * getValue(me);
				} else {
					current.expS2 += prob * getValue(me);
				}
				
				if (me.eType.StartsWith("GS ") || me.eType.StartsWith("Pen")) {
					prob *= (1 - (getValue(me) / 3));
				} else {
					prob *= (1 - getValue(me));
				}
				
				if (me.eType.EndsWith(" G")) {
					if (isWin) {
						current.G1 += 1;
					} else {
						current.G2 += 1;
					}
				} else if (me.eType.EndsWith(" P")) {
					if (isWin) {
						if (!isDoublePoint(me)) { current.P1 += 1; } else { current.P1 += 2; }
					} else {
						if (!isDoublePoint(me)) { current.P2 += 1; } else { current.P2 += 2; }
					}
				}

				
				minute = me.timeInVideo.getMatchMinute(vs.inputMatch);
				if (minute < 0) { minute = 0; }
				while (ret.Count - 1 < minute) {
					ret.Add(ret[ret.Count - 1] + new ScoreReportEntry());
				}
				ret[ret.Count - 1] = current + new ScoreReportEntry();

				
				if (!me.eType.EndsWith("ShW") && !me.eType.EndsWith("SPW") && !me.eType.EndsWith("RbW") && !me.eType.EndsWith("45")) {
					if (rawExpScore) {
						prob = 1;
					}
					i++;
					isWin = !isWin;
				}
			}
			
			while (ret.Count - 1 < m.realDuration) {
				ret.Add(ret[ret.Count - 1] + new ScoreReportEntry());
			}
						
			return ret;
		}
	}
}
