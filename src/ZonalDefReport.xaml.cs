using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class ZonalDefReport : Window
    {

        public ZonalDefReport()
        {
            InitializeComponent();
        }

        // the zonal-defence page's table for both teams, then the kick-out defence set-ups PitchWnd2 tags onto kick-out phases
        public void showReport(Match m)
        {
            Title = "Zonal Defense - " + m.team1 + " vs " + m.team2;
            List<MatchEvent> events = DataStorage.getAllEvents(false).Where(e => e.matchId == m.id).ToList();
            SP_ZonalDefense page = new SP_ZonalDefense();
            page.vs.inputMatch = m;
            Utils.addColumnToGrid(ref grdEvents, 150);
            foreach (int width in page.getRightPanelColWidths())
            {
                Utils.addColumnToGrid(ref grdEvents, width);
            }
            int y = 0;
            for (int teamIdx = 0; teamIdx <= 1; teamIdx++)
            {
                page.vs.teamIdx = teamIdx;
                Utils.rowOfLabelsInGrid(grdEvents, y, Utils.appendToList(teamIdx == 0 ? m.team1 : m.team2, page.getRightPanelHeader()).ToArray());
                Utils.makeRowBold(grdEvents, y++);
                foreach (LeftPanelObject obj in page.getObjectList(m))
                {
                    Utils.rowOfLabelsInGrid(grdEvents, y++, Utils.appendToList(obj.readableName, page.getRightPanelRow(page.filterByObject(obj, events))).ToArray());
                }
            }

            // each kick-out phase (a W/L restart and the events after it) with the eTypes of all its events
            List<MatchEvent> kickouts = events.Where(e => e.anType == 1).ToList();
            kickouts.Sort((a, b) => (int)MatchEvent.compare(a, b));
            Dictionary<MatchEvent, string> phases = new Dictionary<MatchEvent, string>();
            MatchEvent restart = null;
            foreach (MatchEvent e in kickouts)
            {
                if (e.eType.StartsWith("W") || e.eType.StartsWith("L"))
                {
                    restart = e;
                    phases[restart] = "";
                }
                if (restart != null)
                {
                    phases[restart] += e.eType + " ";
                }
            }
            Utils.rowOfLabelsInGrid(grdEvents, y++, "[]");
            Utils.rowOfLabelsInGrid(grdEvents, y, "Kick-out defense", m.team1 + "{3", "[]", "[]", m.team2 + "{3");
            Utils.makeRowBold(grdEvents, y++);
            Utils.rowOfLabelsInGrid(grdEvents, y++, "", "K-O|Kick-outs", "W|Won", "L|Lost", "K-O|Kick-outs", "W|Won", "L|Lost");
            foreach (string marker in Utils.makeList(" z-bl|Blanket defense", " z-p1|+1", " z-12|12 v 11", " z-3f|3 v 3 forwards", " z-mm|Man on man", " z-ov|Overlap", " z-ht|High turnover"))
            {
                string[] parts = marker.Split('|');
                List<string> cells = Utils.makeList(parts[1]);
                foreach (string team in Utils.makeList("1", "2"))
                {
                    List<MatchEvent> tagged = phases.Keys.Where(r => r.player.StartsWith(team) && phases[r].Contains(parts[0])).ToList();
                    cells.Add(tagged.Count.ToString());
                    cells.Add(tagged.Count(r => r.eType.StartsWith("W")).ToString());
                    cells.Add(tagged.Count(r => r.eType.StartsWith("L")).ToString());
                }
                Utils.rowOfLabelsInGrid(grdEvents, y++, cells.ToArray());
            }
        }
    }
}
