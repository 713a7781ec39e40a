using System.Collections.Generic;
using System.Linq;
using FootballStats;
using Xunit;

public class PossessionPagesTests
{
    private static MatchEvent kickoutEvent(string team, string eType)
    {
        MatchEvent ev = new MatchEvent();
        ev.anType = 1;
        ev.team = team;
        ev.player = "1 - F Back +9.5";
        ev.eType = eType;
        return ev;
    }

    [Fact]
    public void TransitionsShowTheTeamsKickoutEventsMarkedQuickOrModerate()
    {
        List<MatchEvent> events = new List<MatchEvent> {
            kickoutEvent("Kerry", "PS C1NP P kq"), kickoutEvent("Kerry", "W CNM mt"), kickoutEvent("Kerry", "T mt z-bl"),
            kickoutEvent("Kerry", "W CNM kq"), kickoutEvent("Kerry", "PS C1NP W"), kickoutEvent("Mayo", "PS C1NP P kq") };
        MatchEvent otherPage = kickoutEvent("Kerry", "PS C1NP P kq");
        otherPage.anType = 2;
        events.Add(otherPage);

        List<MatchEvent> shown = new SP_Transitions().filterByObject(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, "Kerry"), events);

        // a restart's " kq" is its Killer quarter mark; unmarked (slow) events, the other team and other pages are left out
        Assert.Equal(new[] { "PS C1NP P kq", "W CNM mt", "T mt z-bl" }, shown.Select(e => e.eType));
    }

    [Fact]
    public void AttackingStyleShowsTheTeamsKickoutEventsWithAStyleMark()
    {
        List<MatchEvent> events = new List<MatchEvent> {
            kickoutEvent("Kerry", "W CNM kq as-m"), kickoutEvent("Kerry", "PS C1NP P z-bl as2-a"), kickoutEvent("Kerry", "PS C1NP P z-bl"),
            kickoutEvent("Kerry", "PS C1NP G kq"), kickoutEvent("Mayo", "PS C1NP P as-a") };

        List<MatchEvent> shown = new SP_AttackingStyle().filterByObject(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, "Kerry"), events);

        Assert.Equal(new[] { "W CNM kq as-m", "PS C1NP P z-bl as2-a" }, shown.Select(e => e.eType));
    }
}
