using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public partial class ExpScoreChart : Window
    {
        public Match match;
        public List<Match> matches;
        public string chartTitle = "";
        private int minutes;
        private double pointsMax;

        public ExpScoreChart()
        {
            InitializeComponent();
        }

        // expected (dashed) and actual score (steps, "G-P" at each score) per minute of the match(es); several matches are added up
        public void showChart()
        {
            Title += chartTitle;
            List<Match> list = matches != null && matches.Count > 0 ? matches : Utils.makeList(match);
            SP_Kickouts k = new SP_Kickouts();
            if (!string.IsNullOrEmpty(chartTitle) && Window1.curPageClass is SP_Kickouts)
            {
                k.vs.tableMode = Window1.curPageClass.vs.tableMode; // the table mode the title names
            }
            List<ScoreReportEntry> series = new List<ScoreReportEntry>();
            foreach (Match m in list)
            {
                k.vs.inputMatch = m;
                List<ScoreReportEntry> s = k.getScoresForWholeMatch(m);
                series = Enumerable.Range(0, Math.Max(series.Count, s.Count)).Select(i => s[Math.Min(i, s.Count - 1)] + (series.Count == 0 ? new ScoreReportEntry() : series[Math.Min(i, series.Count - 1)])).ToList();
            }
            ScoreReportEntry last = series[series.Count - 1];
            minutes = Math.Max(1, series.Count - 1);
            pointsMax = Math.Max(1, new double[] { last.expS1, last.expS2, last.G1 * 3 + last.P1, last.G2 * 3 + last.P2 }.Max());

            Utils.lineInPanel(cnvChart, chartX(0), chartY(0), chartX(minutes), chartY(0), 1, Brushes.Black);
            Utils.lineInPanel(cnvChart, chartX(0), chartY(0), chartX(0), chartY(pointsMax), 1, Brushes.Black);
            for (int minute = 0; minute <= minutes; minute += 10)
            {
                chartLabel(minute.ToString(), chartX(minute) - 5, chartY(0) + 3, Brushes.Black);
            }
            for (int points = 0; points <= pointsMax; points += 5)
            {
                chartLabel(points.ToString(), 15, chartY(points) - 8, Brushes.Black);
            }
            drawTeam(series, r => r.expS1, r => r.G1, r => r.P1, string.Join("/", list.Select(m => m.team1).Distinct()), Brushes.Blue, 0);
            drawTeam(series, r => r.expS2, r => r.G2, r => r.P2, string.Join("/", list.Select(m => m.team2).Distinct()), Brushes.Red, 16);
        }

        private void drawTeam(List<ScoreReportEntry> series, Func<ScoreReportEntry, double> expected, Func<ScoreReportEntry, int> goals, Func<ScoreReportEntry, int> points, string team, Brush brush, int legendTop)
        {
            for (int i = 1; i < series.Count; i++)
            {
                int before = goals(series[i - 1]) * 3 + points(series[i - 1]);
                int now = goals(series[i]) * 3 + points(series[i]);
                Utils.lineInPanel(cnvChart, chartX(i - 1), chartY(expected(series[i - 1])), chartX(i), chartY(expected(series[i])), 1, brush).StrokeDashArray = new DoubleCollection { 4, 2 };
                Utils.lineInPanel(cnvChart, chartX(i - 1), chartY(before), chartX(i), chartY(before), 2, brush);
                Utils.lineInPanel(cnvChart, chartX(i), chartY(before), chartX(i), chartY(now), 2, brush);
                if (now != before)
                {
                    chartLabel(goals(series[i]) + "-" + points(series[i]), chartX(i) + 2, chartY(now) - 16, brush);
                }
            }
            ScoreReportEntry last = series[series.Count - 1];
            chartLabel(team + ": " + goals(last) + "-" + points(last) + ", expected (dashed) " + Strings.Format(expected(last), "0.0"), 50, legendTop, brush);
        }

        private int chartX(int minute)
        {
            return (int)(40 + minute * (cnvChart.Width - 60) / minutes);
        }

        private int chartY(double points)
        {
            return (int)(cnvChart.Height - 25 - points * (cnvChart.Height - 70) / pointsMax);
        }

        private void chartLabel(string text, int left, int top, Brush brush)
        {
            Label lbl = new Label { Content = text, Foreground = brush, Padding = new Thickness(0) };
            Canvas.SetLeft(lbl, left);
            Canvas.SetTop(lbl, top);
            cnvChart.Children.Add(lbl);
        }
    }
}
