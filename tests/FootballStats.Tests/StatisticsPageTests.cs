using System.Collections.Generic;
using System.Linq;
using FootballStats;
using Xunit;
using ObjType = FootballStats.LeftPanelObject.LeftPanelObjectType;

public class StatisticsPageTests
{
    private List<MatchEvent> events = new List<MatchEvent>();

    private void addEvent(int anType, string team, string player, string eType)
    {
        MatchEvent ev = new MatchEvent();
        ev.id = events.Count + 1;
        ev.matchId = 7;
        ev.anType = anType;
        ev.team = team;
        ev.player = player;
        ev.eType = eType;
        ev.subType = "";
        ev.notCountReason = "";
        ev.timeInVideo = new MatchEventTimestamp(60 * ev.id, 1);
        ev.timeOfEnd = new MatchEventTimestamp(0, 1);
        events.Add(ev);
    }

    private int[] ids(StatisticsPage page, LeftPanelObject obj)
    {
        return page.filterByObject(obj, events).Select(e => e.id).ToArray();
    }

    [Fact]
    public void EachRowOfThePossessionsPageGetsItsPlayersOrItsTeamsEvents()
    {
        addEvent(2, "Kerry", "3 John Smith", "PP");         // 1
        addEvent(2, "Kerry", "4 Mary Kelly", "N");          // 2
        addEvent(5, "Kerry", "3 John Smith", "B1");         // 3: Breaches page
        addEvent(2, "Dublin", "3 John Smithson", "W");      // 4
        addEvent(2, "Kerry", "3 John Smith", "NG");         // 5
        addEvent(2, "Dublin", "7 Sean Doyle", "MP");        // 6
        Match m = new Match();
        m.id = 7;
        m.team1 = "Kerry";
        m.team2 = "Dublin";
        m.playersTeam1.Add(new PlayerInTeam("3 John Smith", 70));
        m.playersTeam1.Add(new PlayerInTeam("4 Mary Kelly", 35));
        m.playersTeam2.Add(new PlayerInTeam("3 John Smithson", 70));
        m.playersTeam2.Add(new PlayerInTeam("7 Sean Doyle", 70));
        SP_Possessions page = new SP_Possessions();

        page.vs.teamIdx = 0;
        Assert.Equal(new[] { "3 John Smith", "4 Mary Kelly", "Total", "Average" }, page.getObjectList(m).Select(o => o.readableName));
        Assert.Equal(new[] { new[] { 1, 5 }, new[] { 2 }, new[] { 1, 2, 5 }, new[] { 1, 2, 5 } },
            page.getObjectList(m).Select(o => ids(page, o)));
        page.vs.teamIdx = 1;
        Assert.Equal(new[] { new[] { 4 }, new[] { 6 }, new[] { 4, 6 }, new[] { 4, 6 } },
            page.getObjectList(m).Select(o => ids(page, o)));

        foreach (ObjType labelType in new[] { ObjType.Label, ObjType.LabelSmall, ObjType.NarrowPanelLabel, ObjType.MorePlayers })
        {
            Assert.Empty(ids(page, new LeftPanelObject(labelType, "Kerry")));
            Assert.Empty(ids(page, new LeftPanelObject(labelType, "3 John Smith")));
        }
    }

    [Fact]
    public void TotalsCollectTheZonesOfAKickoutTeamOrOfADeadBallPlayer()
    {
        SP_Kickouts kickouts = new SP_Kickouts();
        SP_DeadBall deadBall = new SP_DeadBall();
        addEvent(kickouts.anType, "Kerry", "1 - F Back -9.5", "W");         // 1
        addEvent(kickouts.anType, "Dublin", "2 - Mid +11.5", "L");          // 2
        addEvent(kickouts.anType, "Kerry", "1 - Mid -11.5", "L");           // 3
        addEvent(kickouts.anType, "Kerry", "Throw in", "W");                // 4
        addEvent(deadBall.anType, "Kerry", "1 - Close", "P");               // 5: another page
        addEvent(deadBall.anType, "Kerry", "3 John Smith - Close", "P");    // 6
        addEvent(deadBall.anType, "Kerry", "3 John Smith - Wide Angle", "W"); // 7
        addEvent(deadBall.anType, "Kerry", "4 Mary Kelly - Close", "G");    // 8
        addEvent(deadBall.anType, "Kerry", "3 John Smith - Long", "P");     // 9

        Assert.Equal(new[] { 1, 3 }, ids(kickouts, new LeftPanelObject(ObjType.Total, "1", "Total")));
        Assert.Equal(new[] { 2 }, ids(kickouts, new LeftPanelObject(ObjType.Total, "2", "Total")));
        Assert.Equal(new[] { 6, 7, 9 }, ids(deadBall, new LeftPanelObject(ObjType.DeadBallPlayerTotal, "3 John Smith - Total", "Total", "Total")));
        Assert.Equal(new[] { 7, 9 }, ids(deadBall, new LeftPanelObject(ObjType.DeadBallPlayerTotal, "3 John Smith - Total -close", "Total -close", "Tot -cl")));
        Assert.Equal(new[] { 6 }, ids(deadBall, new LeftPanelObject("3 John Smith - Close", "Close", "Close")));
    }

    [Fact]
    public void APlayerOfTheStatisticsWindowEqualsOnlyTheSamePlayerAndTeam()
    {
        PlayerAndTeam player = new PlayerAndTeam("3 John Smith", "Kerry");
        Assert.True(player.Equals(new PlayerAndTeam("3 John Smith", "Kerry")));
        Assert.False(player.Equals(new PlayerAndTeam("3 John Smith", "Dublin")));
        Assert.False(player.Equals("Kerry"));
    }
}
