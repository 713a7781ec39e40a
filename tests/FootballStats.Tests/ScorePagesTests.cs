using System;
using System.Collections.Generic;
using FootballStats;
using Xunit;

namespace FootballStats.Tests
{
    public class ScorePagesTests
    {
        private static Match newMatch()
        {
            Match m = new Match { id = -1, team1 = "Home", team2 = "Away", duration = 70, realDuration = 70, firstHalfDuration = 35,
                location = "", competition = "", comment = "", video1 = "", video1b = "", video1c = "", video2 = "", video2b = "", video2c = "" };
            DataStorage.saveMatch(m);
            return m;
        }

        private static void addEvent(Match m, int teamIdx, int anType, string eType, int seconds, int half = 1)
        {
            MatchEvent ev = new MatchEvent { id = -1, matchId = m.id, team = teamIdx == 0 ? m.team1 : m.team2, player = "Player", anType = anType, eType = eType,
                subType = "", notCountReason = "", timeInVideo = new MatchEventTimestamp(seconds, half), timeOfEnd = new MatchEventTimestamp(0, 1) };
            DataStorage.saveEvent(ev);
        }

        [Fact]
        public void VideoScoreCountsGoalsPageScoresOfTheTeamUpToTheTime()
        {
            Match m = newMatch();
            Match other = newMatch();
            addEvent(m, 0, 13, "G", 100);
            addEvent(m, 0, 13, "SF-P", 200);
            addEvent(m, 0, 13, "W", 210);
            addEvent(m, 0, 13, "A-P", 220);
            addEvent(m, 0, 2, "PP P", 230);
            addEvent(m, 1, 13, "SF-G", 50, 2);
            addEvent(m, 1, 13, "P", 60, 2);
            addEvent(other, 0, 13, "G", 10);

            Assert.Equal("1-0", SP_Goals.getScoreForTime(m, 0, 199));
            Assert.Equal("1-1", SP_Goals.getScoreForTime(m, 0, 10000));
            Assert.Equal("0-0", SP_Goals.getScoreForTime(m, 1, 9999));
            Assert.Equal("1-0", SP_Goals.getScoreForTime(m, 1, 10050));
            Assert.Equal("1-1", SP_Goals.getScoreForTime(m, 1, 1000000));
        }

        [Fact]
        public void PossessionScoreCountsFootballAndHurlingScoringCodes()
        {
            Match m = newMatch();
            foreach (string eType in new string[] { "PP G", "PP SF G", "GS 45 G", "PP P", "PP SF P", "PP SF", "PP FP 2P", "NG", "W", "PP SF NS", "PP FP" })
            {
                addEvent(m, 0, 2, eType, 100);
            }
            addEvent(m, 0, 2, "PP P", 20, 2);
            foreach (string eType in new string[] { "St B-W Sc G", "HB C-WB Sc F P", "FB-WC Sc P", "Sl B-W St L", "HP R-W HP Pr" })
            {
                addEvent(m, 1, 2, eType, 100);
            }
            addEvent(m, 0, 13, "G", 100);

            Assert.Equal(new List<int> { 3, 5 }, SP_Goals.getScoreForTimePos(m, 0, 10000));
            Assert.Equal(new List<int> { 3, 6 }, SP_Goals.getScoreForTimePos(m, 0, 1000000));
            Assert.Equal(new List<int> { 0, 0 }, SP_Goals.getScoreForTimePos(m, 0, 99));
            Assert.Equal(new List<int> { 1, 2 }, SP_Goals.getScoreForTimePos(m, 1, 1000000));
        }
    }
}
