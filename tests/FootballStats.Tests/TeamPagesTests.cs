using System;
using System.Collections.Generic;
using System.Linq;
using FootballStats;
using Xunit;

namespace FootballStats.Tests
{
    public class TeamPagesTests
    {
        private static Match newMatch(string team1, string team2)
        {
            Match m = new Match { team1 = team1, team2 = team2, location = "", competition = "", comment = "", video1 = "", video2 = "" };
            m.customPages1 = Enumerable.Range(1, 10).Select(i => "<Page " + i + ">").ToList();
            m.customPages2 = m.customPages1.ToList();
            DataStorage.saveMatch(m);
            return m;
        }

        private static void addEvent(Match m, int anType, string eType, string subType)
        {
            DataStorage.saveEvent(new MatchEvent { id = -1, matchId = m.id, player = "A Player", team = m.team1, anType = anType, eType = eType, subType = subType,
                notCountReason = "", timeInVideo = new MatchEventTimestamp(0, 1), timeOfEnd = new MatchEventTimestamp(0, 1) });
        }

        [Fact]
        public void CustomPagesKeepTheirEventsApartByPageIndex()
        {
            Match m = newMatch("Custom A", "Custom B");
            Match other = newMatch("Custom C", "Custom D");
            addEvent(m, 9, "Kick pass", "0");
            addEvent(m, 9, "Block", "0");
            addEvent(m, 9, "Kick pass", "0");
            addEvent(m, 9, "Catch", "1");
            addEvent(m, 10, "Press", "0");
            addEvent(other, 9, "Solo", "0");

            SP_Custom page = new SP_Custom();
            page.vs.inputMatch = m;
            Assert.Equal(new[] { "Kick pass", "Block" }, page.eventNames());
            page.vs.subPage = 1;
            Assert.Equal(new[] { "Catch" }, page.eventNames());

            SP_Custom team = new SP_Custom2();
            team.vs.inputMatch = m;
            Assert.Equal(new[] { "Press" }, team.eventNames());
        }

        [Fact]
        public void StatisticsWindowFindsACustomPageByItsNameInEachMatch()
        {
            Match m1 = newMatch("Named A", "Named B");
            Match m2 = newMatch("Named C", "Named D");
            m1.customPages1[2] = "Kicking";
            m2.customPages1[5] = "Kicking";
            m2.customPages2[0] = "Kicking";
            DataStorage.saveMatch(m1);
            DataStorage.saveMatch(m2);
            addEvent(m1, 9, "Short", "2");
            addEvent(m1, 9, "Not shown", "0");
            addEvent(m2, 9, "Long", "5");
            addEvent(m2, 9, "Not shown", "2");
            addEvent(m2, 10, "Team kick", "0");

            SP_CustomJustDisplay page = new SP_CustomJustDisplay();
            page.anType = 9;
            page.customPageName = "Kicking";
            Assert.Equal(new[] { "Short", "Long" }, page.eventNames());
            page.anType = 10;
            Assert.Equal(new[] { "Team kick" }, page.eventNames());
        }

        [Fact]
        public void TacklesListTeam1ThenTeam2AsThePitchWindowCountsThem()
        {
            List<LeftPanelObject> objs = new SP_Tackles().getObjectList(new Match { team1 = "Home", team2 = "Away" });
            Assert.Equal(new[] { "Home", "Away" }, objs.Select(o => o.readableName));
            Assert.StartsWith("1 -", objs[0].objectId);
            Assert.StartsWith("2 -", objs[1].objectId);
        }
    }
}
