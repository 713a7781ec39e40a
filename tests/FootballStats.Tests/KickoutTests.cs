using System;
using System.Collections.Generic;
using Xunit;

namespace FootballStats.Tests
{
    // SP_Kickouts.getValue, the right panel's filters (isMinusZone.., isNotDeadBall.., isUpToPossession1..) and getKOReport read Window1 statics
    // (curMatch, timeFilterEnabled), so they need WPF and are not run here.
    public class KickoutTests
    {
        private static void save(Match m, string player, string eType, int seconds, int half = 1)
        {
            DataStorage.saveEvent(new MatchEvent { id = -1, matchId = m.id, anType = 1, player = player, team = m.team1, eType = eType,
                subType = "", notCountReason = "", timeInVideo = new MatchEventTimestamp(seconds, half), timeOfEnd = new MatchEventTimestamp(0, 1) });
        }

        [Fact]
        public void LastKickoutPhaseReplaysWhoHasTheBall()
        {
            Match m = new Match { team1 = "Home", team2 = "Away" };
            DataStorage.saveMatch(m);
            SP_Kickouts k = new SP_Kickouts();
            Assert.Null(k.getLastKickoutPhase(m, new MatchEventTimestamp(5)).firstEvent);

            save(m, "Throw in", "W ", 10);
            save(m, "Throw in", "T", 20);
            save(m, "Throw in", "PS C1NP ShW", 30);
            save(m, "Throw in", "PS C1NP P kq", 40);

            SP_Kickouts.KickoutPhase kp = k.getLastKickoutPhase(m, new MatchEventTimestamp(35));
            Assert.Equal("PS C1NP ShW", kp.lastEvent.eType);
            Assert.False(kp.isResolved);
            Assert.False(kp.team1HasTheBall);

            // the point (with a marker after it) ends the phase and team 1 kicks out next
            kp = k.getLastKickoutPhase(m, new MatchEventTimestamp(45));
            Assert.Equal("W ", kp.firstEvent.eType);
            Assert.True(kp.isResolved);
            Assert.True(kp.team1HasTheBall);

            save(m, "1 - F Back +9.5", "L CNM", 100);
            kp = k.getLastKickoutPhase(m, new MatchEventTimestamp(5, 2));
            Assert.Equal("L CNM", kp.firstEvent.eType);
            Assert.False(kp.isResolved);
            Assert.False(kp.team1HasTheBall);
        }

        [Fact]
        public void KickoutScoreSortsEventsThatShareAVideoTime()
        {
            Match m = new Match { team1 = "Home", team2 = "Away" };
            DataStorage.saveMatch(m);
            for (int i = 0; i < 8; i++)
            {
                save(m, "1 - F Back +9.5", "W ", 10 + i * 10);
                save(m, "Throw in", "PS C1NP G", 15 + i * 10);
            }
            // recorded last, at the second of the first kickout (more than sixteen events take the sort's partitioning path)
            save(m, "Throw in", "PS C1NP ShW", 10);

            Assert.Equal(new List<int> { 8, 0, 0, 0 }, SP_Kickouts.getScoreForTime(m, 1000));
        }

        [Fact]
        public void PreviousKickoutIsTheMatchsOwn()
        {
            Match m = new Match { team1 = "Home", team2 = "Away" };
            Match other = new Match { team1 = "Home", team2 = "Away" };
            DataStorage.saveMatch(m);
            DataStorage.saveMatch(other);
            save(m, "Throw in", "W ", 20);
            save(m, "Throw in", "L CNM", 30);
            save(other, "Throw in", "W ", 40);
            save(m, "Throw in", "PS C1NP G", 60);

            MatchEvent shot = DataStorage.getAllEvents(false).FindLast(e => e.matchId == m.id);
            Assert.Equal("L CNM", SP_Kickouts.getPreviousEvent(shot).eType);
        }

        [Fact]
        public void PuckoutObjectsSitWherePitchWindowLooksForThem()
        {
            List<LeftPanelObject> objs = new SP_Puckouts().getObjectList(new Match { team1 = "Home", team2 = "Away" });
            string[] zones = { "F Back", "H Back", "Mid" };
            Assert.Equal("Throw in", objs[24].objectId);
            for (int zone = 0; zone < 3; zone++)
            {
                Assert.StartsWith("1 - " + zones[zone], objs[zone * 3 + 2].objectId);
                Assert.StartsWith("2 - " + zones[zone], objs[zone * 3 + 14].objectId);
            }
        }

        [Fact]
        public void KOReportEntriesSubtractFieldByField()
        {
            SP_Kickouts.KOReportEntry a = new SP_Kickouts.KOReportEntry { G = 2, P = 5, P2 = 1, possessions = 10, shots = 8, expS = 7.5, phasesWithShots = 6 };
            SP_Kickouts.KOReportEntry b = new SP_Kickouts.KOReportEntry { G = 1, P = 2, P2 = 1, possessions = 4, shots = 3, expS = 2.25 };
            SP_Kickouts.KOReportEntry d = a - b;
            Assert.Equal(new object[] { 1, 3, 0, 6, 5, 5.25, 6 }, new object[] { d.G, d.P, d.P2, d.possessions, d.shots, d.expS, Convert.ToInt32(d.phasesWithShots) });
        }

        [Fact]
        public void KickoutTableModesGiveEachCellAColumn()
        {
            SP_Kickouts k = new SP_Kickouts();
            k.vs.newKO = true;
            foreach (int mode in new[] { 13, 14 })
            {
                foreach (bool full in new[] { false, true })
                {
                    k.vs.tableMode = mode;
                    k.vs.fullTable = full;
                    Assert.Equal(k.getRightPanelHeader().Count, k.getRightPanelColWidths().Count);
                }
            }
        }
    }
}
