using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace FootballStats
{
    public partial class SP_Kickouts : StatisticsPage
    {
        public class KOReportEntry
        {
            public int G;
            public int P;
            public int P2;
            public int possessions;
            public int shots;
            public double expS;
            public object phasesWithShots = 0;

            public static KOReportEntry operator -(KOReportEntry a, KOReportEntry b)
            {
                return new KOReportEntry();
            }
        }

        public class KickoutPhase
        {
            public MatchEvent firstEvent;
            public MatchEvent lastEvent;
            public bool isResolved;
            public bool team1HasTheBall;
        }

        public bool lastEventWasScoreOrWide = false;
        public string lastEventTeam = "";
        public string markedObjectId = "";
        public string markedObjectMark = "";

        public SP_Kickouts()
        {
            pageName = "Kick-outs";
            anType = 1;
        }

        public KickoutPhase getLastKickoutPhase(Match m, MatchEventTimestamp ts)
        {
            return new KickoutPhase();
        }

        public void fillSpecialPitchPanel(StackPanel pnl, bool onlyUpdate = false)
        {
        }

        public void onMenuForLeftPanelObject(LeftPanelObject obj, string menuItem)
        {
        }

        private int nv(MatchEvent a, MatchEvent b)
        {
            return 0;
        }

        private bool nm(MatchEvent e)
        {
            return true;
        }

        private bool nn(MatchEvent e)
        {
            return true;
        }

        private bool no(MatchEvent e)
        {
            return true;
        }

        private bool np(MatchEvent e)
        {
            return true;
        }

        private bool nq(MatchEvent e)
        {
            return true;
        }

        private bool nr(MatchEvent e)
        {
            return true;
        }

        private bool ns(MatchEvent e)
        {
            return true;
        }

        private bool nt(MatchEvent e)
        {
            return true;
        }

        private bool nu(MatchEvent e)
        {
            return true;
        }

        private bool nw(MatchEvent e)
        {
            return true;
        }

        private bool nx(MatchEvent e)
        {
            return true;
        }

        private bool ny(MatchEvent e)
        {
            return true;
        }

        private bool nz(MatchEvent e)
        {
            return true;
        }

        private bool oa(MatchEvent e)
        {
            return true;
        }

        private bool ob(MatchEvent e)
        {
            return true;
        }

        private bool oc(MatchEvent e)
        {
            return true;
        }

        private bool od(MatchEvent e)
        {
            return true;
        }

        private bool oe(MatchEvent e)
        {
            return true;
        }

        private bool of(MatchEvent e)
        {
            return true;
        }

        private bool og(MatchEvent e)
        {
            return true;
        }

        private bool oh(MatchEvent e)
        {
            return true;
        }

        private bool oi(MatchEvent e)
        {
            return true;
        }

        private bool oj(MatchEvent e)
        {
            return true;
        }

        private bool ok(MatchEvent e)
        {
            return true;
        }

        private void lr(object ev, string eType)
        {
        }

        private void ls(object ev, string eType)
        {
        }

        private void lt(object ev, string eType)
        {
        }
    }
}
