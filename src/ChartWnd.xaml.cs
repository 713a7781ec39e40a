using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public partial class ChartWnd : Window
    {
        public Match m;
        public StatisticsPage page;
        public int teamIndex;

        private List<LeftPanelObject> objects;
        private List<MatchEvent> events;
        // the page's named numbers (getRightPanelRowData) when it has them, else the columns of its right panel
        private bool useRowData;

        public ChartWnd()
        {
            Loaded += ChartWnd_Loaded;
            InitializeComponent();
        }

        private void ChartWnd_Loaded(object sender, RoutedEventArgs e)
        {
            Title = page.pageName + " - " + (teamIndex == 0 ? m.team1 : m.team2);
            // the data rows of the page (teamIndex is already the page's team), over the match's events, as PlayerReport computes them
            objects = page.getObjectList(m).Where(obj => obj.objectType <= LeftPanelObject.LeftPanelObjectType.DeadBallPlayerTotal).ToList();
            events = DataStorage.getAllEvents(false).Where(ev => ev.matchId == m.id).ToList();
            List<string> rowDataNames = objects.Count == 0 ? new List<string>() : page.getRightPanelRowData(page.filterByObject(objects[0], events), 1d).Keys.ToList();
            useRowData = rowDataNames.Count > 0;
            cmbColumn.ItemsSource = useRowData ? rowDataNames : page.getRightPanelHeader().Select(hdr => hdr.Split('|')[0]).ToList();
            cmbColumn.SelectedIndex = 0;
        }

        // one bar per object, as long as its value against the largest; the number at the start of a right-panel cell ("2-5" -> 2, "50%" -> 50)
        private void cmbColumn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            grdChart.Children.Clear();
            grdChart.RowDefinitions.Clear();
            grdChart.ColumnDefinitions.Clear();
            Utils.addColumnsToGrid(ref grdChart, 150, 400, 60);
            List<double> values = objects.Select(obj => page.filterByObject(obj, events)).Select(objEvents => useRowData
                ? page.getRightPanelRowData(objEvents, 1d)[Convert.ToString(cmbColumn.SelectedItem)]
                : Conversion.Val(page.getRightPanelRow(objEvents, 1d)[cmbColumn.SelectedIndex].TrimStart('!'))).ToList();
            double maxValue = values.Count == 0 ? 0 : values.Max(value => Math.Abs(value));
            Utils.rowOfLabelsInGrid(grdChart, 0, "", Convert.ToString(cmbColumn.SelectedItem));
            for (int i = 0; i < objects.Count; i++)
            {
                // a name other rows share (Dead Ball's "Total" of each player, a zone of both teams) gives way to the row's id
                string label = objects.Count(obj => obj.readableName == objects[i].readableName) > 1 ? objects[i].objectId : objects[i].readableName;
                Utils.rowOfLabelsInGrid(grdChart, i + 1, label, "[]", Strings.Format(values[i], "0.##"));
                System.Windows.Shapes.Rectangle bar = Utils.rectInGrid(grdChart, 1, i + 1, 14593663, 2);
                bar.HorizontalAlignment = HorizontalAlignment.Left;
                bar.Width = maxValue == 0 ? 0 : Math.Abs(values[i]) * 400 / maxValue;
            }
        }
    }
}
