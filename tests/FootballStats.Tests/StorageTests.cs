using System;
using System.Linq;
using FootballStats;
using Xunit;

public class StorageTests
{
    private static MatchEvent makeEvent(int matchId, string player, string eType)
    {
        MatchEvent ev = new MatchEvent();
        ev.id = -1;
        ev.matchId = matchId;
        ev.team = "Kerry";
        ev.player = player;
        ev.anType = 2;
        ev.eType = eType;
        ev.subType = "x";
        ev.notCountReason = "";
        ev.timeInVideo = new MatchEventTimestamp(754, 2);
        ev.timeOfEnd = new MatchEventTimestamp(0, 1);
        return ev;
    }

    [Fact]
    public void EventsOfAMatchAreSavedReadBackWholeAndDeleted()
    {
        Match m = DataStorage.getAllMatches(false)[0];
        MatchEvent ev = makeEvent(m.id, "3 John Smith", "PP P");
        ev.timeOfEnd = new MatchEventTimestamp(80, 1);
        ev.notCountReason = "offside";
        ev.pitchX = 120;
        ev.pitchY = 33;
        DataStorage.saveEvent(ev);
        MatchEvent other = makeEvent(m.id, "4 Mary Kelly", "W");
        DataStorage.saveEvent(other);
        Assert.NotEqual(-1, ev.id);

        MatchEvent back = DataStorage.getAllEvents(true).Single(e => e.id == ev.id);
        Assert.Equal(new object[] { m.id, "Kerry", "3 John Smith", 2, "PP P", "x", "offside", 120, 33 },
            new object[] { back.matchId, back.team, back.player, back.anType, back.eType, back.subType, back.notCountReason, back.pitchX, back.pitchY });
        Assert.Equal("B754", back.timeInVideo.getEncodedTimeString());
        Assert.Equal("A80", back.timeOfEnd.getEncodedTimeString());

        back.eType = "PP G";
        DataStorage.saveEvent(back);
        Assert.Equal("PP G", DataStorage.getAllEvents(true).Single(e => e.id == ev.id).eType);

        DataStorage.deleteEvent(back);
        Assert.DoesNotContain(DataStorage.getAllEvents(true), e => e.id == ev.id);
        Assert.Contains(DataStorage.getAllEvents(true), e => e.id == other.id);
    }

    // New ids follow the clock: they rise in recording order, and two computers sharing edits pick the same one only in the same second.
    [Fact]
    public void NewMatchesAndEventsTakeRisingIdsFromTheClock()
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        Match m = new Match { team1 = "Kerry", team2 = "Mayo" };
        DataStorage.saveMatch(m);
        MatchEvent first = makeEvent(m.id, "3 John Smith", "W");
        DataStorage.saveEvent(first);
        MatchEvent second = makeEvent(m.id, "3 John Smith", "L");
        DataStorage.saveEvent(second);
        Assert.True(m.id >= now);
        Assert.True(first.id >= now);
        Assert.True(second.id > first.id);
        Assert.Contains(DataStorage.getAllEvents(true), e => e.id == second.id && e.matchId == m.id);
    }

    [Fact]
    public void SettingsFallBackToTheirDefaults()
    {
        Assert.Equal("10", DataStorage.getSetting("videoDelay_startKO_absent", 10));
        Assert.Equal("", DataStorage.getSetting("absent"));
        Assert.True(DataStorage.getSettingBoolean("absentFlag", true));

        DataStorage.saveSetting("kickoutTime1", "9.5");
        Assert.Equal("9.5", DataStorage.getSetting("kickoutTime1", "7"));
        DataStorage.saveSettingBoolean("sharedEditingTest", false);
        Assert.Equal("no", DataStorage.getSetting("sharedEditingTest", "yes"));
        Assert.False(DataStorage.getSettingBoolean("sharedEditingTest", true));
        DataStorage.saveSettingBoolean("sharedEditingTest", true);
        Assert.True(DataStorage.getSettingBoolean("sharedEditingTest", false));
    }

    [Fact]
    public void SharedEditingQueueIsFirstInFirstOut()
    {
        Assert.Equal("", DataStorage.seQueuePeek());
        DataStorage.seQueueAdd("http://localhost/a");
        DataStorage.seQueueAdd("http://localhost/b");
        Assert.Equal("http://localhost/a", DataStorage.seQueuePeek());
        DataStorage.seQueueRemove(DataStorage.seQueueLastPeekId);
        Assert.Equal("http://localhost/b", DataStorage.seQueuePeek());
        DataStorage.seQueueRemove(DataStorage.seQueueLastPeekId);
        Assert.Equal("", DataStorage.seQueuePeek());
    }

    [Fact]
    public void SharedEditingQueriesChangeTheStoredEvents()
    {
        Match m = DataStorage.getAllMatches(false)[0];
        DataStorage.execQuerySE("insert into matchEvents (id) values (5012)");
        DataStorage.execQuerySE("update matchEvents set playerName='3 John Smith',anType='2',eType='PP P',eSubType='',ts='A754',ts2='A0',eNotCount='',pitchX=0,pitchY=0,matchId=" + m.id + " where id=5012");
        DataStorage.execQuerySE("not sql at all");
        MatchEvent ev = DataStorage.getAllEvents(true).Single(e => e.id == 5012);
        Assert.Equal("PP P", ev.eType);
        Assert.Equal(754, ev.timeInVideo.timeInSeconds);

        // text as sent, quotes doubled and characters the URL cannot carry as char(n); a statement of no shared form runs not at all
        DataStorage.execQuerySE("update matchEvents set eNotCount='O''Neill'||char(9)||'1;2' where id=5012");
        Assert.Equal("O'Neill\t1;2", DataStorage.getAllEvents(true).Single(e => e.id == 5012).notCountReason);
        DataStorage.execQuerySE("update matchEvents set eType='W'");
        Assert.Equal("PP P", DataStorage.getAllEvents(true).Single(e => e.id == 5012).eType);
    }
}
