using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace FootballStats
{
    class SP_Custom : StatisticsPage
    {
        public SP_Custom()
        {
            pageName = "Custom";
            anType = (int)PageNames.Custom;
            vs.hasTeamIdx = true;
            vs.hasSubPage = true;
            useLeftPanelButtonCaptionAsEType = true;
        }

        /// <summary>
        /// true for an event of the custom page shown: the page chosen by vs.subPage (the event's subType) in the match shown
        /// </summary>
        protected virtual bool onPage(MatchEvent e)
        {
            return e.anType == anType && e.matchId == vs.inputMatch.id && e.subType == vs.subPage.ToString();
        }

        /// <summary>
        /// the names the user gave to the events of this custom page, in order of first use
        /// </summary>
        public List<string> eventNames()
        {
            return DataStorage.getAllEvents(false).Where(onPage).Select(e => e.eType).Distinct().ToList();
        }

        public override string getEventUnabbreviated(string eType, string eSubType)
        {
            return eType;
        }

        /// <summary>
        /// "..." asks for the name of a new event, the other buttons are the names already used on this page
        /// </summary>
        public override void startMatchEvent(LeftPanelObject obj, string eType)
        {
            if (eType == "...")
            {
                InputComboBox wnd = new InputComboBox();
                wnd.strQuery = "Please enter event name";
                wnd.textList = DataStorage.getAllEvents(false).Where(e => e.anType == anType).Select(e => e.eType).Distinct().ToList();
                wnd.preparePosition();
                wnd.initListAndText();
                wnd.ShowDialog();
                eType = wnd.strText;
                if (eType == "")
                    return;
            }
            MatchEvent ev = StatisticsView.newEvent(obj.objectId, anType, eType, vs.inputMatch);
            ev.subType = vs.subPage.ToString();
            StatisticsView.addEventFinal(ev);
        }

        public override List<string> getLeftPanelButtonNames()
        {
            return Utils.appendToList(eventNames(), "...");
        }

        public override List<string> getRightPanelHeader()
        {
            return Utils.appendToList("T|Total", eventNames());
        }

        public override List<int> getRightPanelColWidths()
        {
            return Enumerable.Repeat(40, eventNames().Count + 1).ToList();
        }

        public override List<string> getRightPanelRow(List<MatchEvent> events, double multiplier = 1.0)
        {
            return Utils.appendToList(Strings.Format(StatisticsView.countEventsByType(events, "", StatisticsView.TypePatternMatch.Beginning) * multiplier, "0.#"),
                eventNames().Select(name => Strings.Format(StatisticsView.countEventsByType(events, name) * multiplier, "0.#")).ToList());
        }

        public override List<MatchEvent> filterByObject(LeftPanelObject obj, List<MatchEvent> events)
        {
            return base.filterByObject(obj, events.Where(onPage).ToList());
        }

        /// <summary>
        /// players and the team on "Custom" (9), only the team, recorded as one row, on "Custom Team" (10)
        /// </summary>
        public override List<LeftPanelObject> getObjectList(Match match)
        {
            string team = vs.teamIdx == 0 ? match.team1 : match.team2;
            if (anType == (int)PageNames.Custom2)
                return Utils.makeList(new LeftPanelObject(team, "Team"));
            List<LeftPanelObject> objs = match.getPlayersInTeam(vs.teamIdx).Select(pl => new LeftPanelObject(pl)).ToList();
            objs.Add(new LeftPanelObject(LeftPanelObject.LeftPanelObjectType.Team, team, "Total"));
            return objs;
        }
    }
}
