using System;
using System.Linq;
using FootballStats;
using Xunit;

public class DataWindowsTests
{
    private static Match makeMatch(string team1, string team2)
    {
        Match m = new Match { team1 = team1, team2 = team2, duration = 70, realDuration = 70, firstHalfDuration = 35, matchDate = DateTime.Today };
        m.playersTeam1.Add(new PlayerInTeam("3 John Smith", 70));
        m.playersTeam2.Add(new PlayerInTeam("4 Mary Kelly", 50));
        return m;
    }

    private static MatchEvent makeEvent(int matchId)
    {
        return new MatchEvent { id = -1, matchId = matchId, team = "Kerry", player = "3 John Smith", anType = 2, eType = "PP P", subType = "",
            notCountReason = "", timeInVideo = new MatchEventTimestamp(754, 1), timeOfEnd = new MatchEventTimestamp(0, 1) };
    }

    // MatchList's "New match": MatchDetails' OK saves a new Match, which then has its ids.
    [Fact]
    public void ANewMatchGetsItsIdAndTheNextLocalId()
    {
        int highest = DataStorage.getAllMatches(false).Max(x => x.localId);
        Match m = makeMatch("Kerry", "Mayo");
        DataStorage.saveMatch(m);
        Assert.NotEqual(-1, m.id);
        Assert.Equal(highest + 1, m.localId);
        Assert.Same(m, DataStorage.getMatch(m.id));
        Assert.Equal(new[] { "3 John Smith" }, DataStorage.getAllMatches(true).Single(x => x.id == m.id).playersTeam1.Select(p => p.playerName));
    }

    // Options, "New": everything goes, one fresh match is left to open.
    [Fact]
    public void ErasingLeavesOneFreshMatchAndNoEvents()
    {
        Match m = makeMatch("Kerry", "Mayo");
        DataStorage.saveMatch(m);
        DataStorage.saveEvent(makeEvent(m.id));
        DataStorage.saveMatch(makeMatch("Dublin", "Kerry"));

        Match fresh = DataStorage.eraseData();

        Assert.Empty(DataStorage.getAllEvents(false));
        Assert.Equal(new[] { fresh }, DataStorage.getAllMatches(false));
        Assert.Empty(DataStorage.getAllEvents(true));
        Match stored = DataStorage.getAllMatches(true).Single();
        Assert.Equal(new object[] { fresh.id, 1, "Team 1", "Team 2", 10, 0 },
            new object[] { stored.id, stored.localId, stored.team1, stored.team2, stored.customPages1.Count, stored.playersTeam1.Count });
    }
}
