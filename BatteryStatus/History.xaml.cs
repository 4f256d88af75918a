/*
 * Plots recorded battery history as a percent or voltage graph over a chosen date range. The
 * constructor builds the app bar with a graph-type button, a report button and a clear menu item.
 * It loads the history from storage only when the "keepHistory" setting is true, then draws the
 * chart. Interval changes, date edits, graph-type toggles and clearing all end in UpdateChart,
 * which filters historyList to the picker range and hands the points to graph1. The
 * _isUpdateEnabled flag stops the date pickers' change handlers from reacting while
 * intervalPicker_SelectionChanged sets their values itself.
 */
using Microsoft.Phone.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Info;
using Microsoft.Phone.Shell;
using Helpers;
using BatteryStatus.GraphControl;
using Coding4Fun.Phone.Controls;


namespace BatteryStatus
{
    public partial class History : PhoneApplicationPage
    {
        /// <summary>
        /// The order of these entries must match the cases in intervalPicker_SelectionChanged,
        /// where index 3 starts at _veryLastDate and index 4 is the custom range.
        /// </summary>
        private static readonly string[] TimeIntervals = new[] { Localization.AppResources.today, Localization.AppResources.thisWeek, Localization.AppResources.thisMonth, Localization.AppResources.untilNow, Localization.AppResources.custom };      
        /// <summary>
        /// True plots each record's Percent on a 100-high scale; false plots Voltage on a 5000-high
        /// scale.
        /// </summary>
        private bool graphTypePercent = true;
        private List<HistoryStore> historyList = new List<HistoryStore>();
        /// <summary>
        /// Cleared while intervalPicker_SelectionChanged sets the pickers, so the ValueChanged
        /// handlers do not force the selection to custom or redraw in the middle of that update.
        /// </summary>
        private bool _isUpdateEnabled = true;
        /// <summary>
        /// Start date for the index-3 interval; it keeps its default DateTime value when the loaded
        /// list is empty.
        /// </summary>
        private DateTime _veryLastDate;
        /// <summary>
        /// True only while index 4 is selected; it enables the pickers and lets date edits redraw
        /// the chart.
        /// </summary>
        private bool custom = false;

        public History()
        {
            InitializeComponent();

            // Init AppBar
            ApplicationBar = new ApplicationBar();
            ApplicationBar.IsVisible = true;
            ApplicationBar.IsMenuEnabled = true;

            // Init Graph
            graph1.customGraphHeight = 100; 

            // GraphType Button
            ApplicationBarIconButton graphTypeButton = new ApplicationBarIconButton(new Uri("/Images/chartV.png", UriKind.Relative));
            graphTypeButton.Text = Localization.AppResources.graphMV;
            graphTypeButton.Click += GraphTypeButton_Click;
            // Buttons are indexed by position elsewhere: this one is Buttons[0] and the report
            // button is Buttons[1].
            ApplicationBar.Buttons.Add(graphTypeButton);
            
            // Clean Menu
            ApplicationBarMenuItem cleanButton = new ApplicationBarMenuItem();
            cleanButton.Text = Localization.AppResources.clear;
            cleanButton.Click += CleanButton_Click;
            // This is MenuItems[0], which UpdateChart enables or disables by list size.
            ApplicationBar.MenuItems.Add(cleanButton);

            // Report Button
            ApplicationBarIconButton reportButton = new ApplicationBarIconButton(new Uri("/Images/report.png", UriKind.Relative));
            reportButton.Text = Localization.AppResources.report;
            reportButton.Click += ReportButton_Click;
            ApplicationBar.Buttons.Add(reportButton);

            // Load History List
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // The "keepHistory" key must already be in settings, since the IsolatedStorageSettings
            // indexer throws when a key is absent; when the value is false the list stays empty.
            if (Convert.ToBoolean(settings["keepHistory"]) == true)
            {
                HistoryList = HistoryHelper.readHistoryFile();
            }
            
            // Index 0 becomes the start of the index-3 interval.
            if (HistoryList.Count != 0)
                _veryLastDate = HistoryList[0].Date;
                
            // List Time Intervals
            DataContext = TimeIntervals;

            // UpdateChart indexes Buttons[0], Buttons[1] and MenuItems[0], so it must run after
            // all three are added above.
            UpdateChart();
        }

        public List<HistoryStore> HistoryList
        {
            get { return this.historyList; }
            set { this.historyList = value; }
        }

        private void CleanButton_Click(object sender, EventArgs e)
        {

            var messagePrompt = new MessagePrompt
            {
                Title = Localization.AppResources.deleteHistoryTitle,
                Message = Localization.AppResources.clearHistoryMessage,
                IsCancelVisible = true,
                IsAppBarVisible = true
            };
            // Nothing is deleted here; clearing waits for the Completed handler.
            messagePrompt.Completed += messagePrompt_Completed;
            messagePrompt.Show();
        }

        void messagePrompt_Completed(object sender, PopUpEventArgs<string, PopUpResult> e)
        {
            if (e.PopUpResult == PopUpResult.Ok)
            {
                // A new empty list replaces the old one and is written out, so storage and the
                // page agree. UpdateChart then shows the no-data text and disables the clear item.
                HistoryList = new List<HistoryStore>();
                HistoryHelper.writeHistoryFile(HistoryList);
                UpdateChart(); 
            }
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            // Both pickers must hold a date here. The times are formatted with (int)TotalHours, so
            // 26 hours 5 minutes 9 seconds shows as 26:05:09 instead of wrapping past a day.
            ReportHistory reportHistory = new ReportHistory(HistoryList, fromDatePicker.Value.Value, toDatePicker.Value.Value);
            // Show report
            var messagePrompt = new MessagePrompt
            {
                Title = Localization.AppResources.reportFor + " " + intervalPicker.SelectedItem,
                Message = Localization.AppResources.timeOnBattery + " " +  String.Format("{0:00}:{1:00}:{2:00}", (int)reportHistory.TimeOnBattery.TotalHours, reportHistory.TimeOnBattery.Minutes, reportHistory.TimeOnBattery.Seconds) +
                        "\n" + Localization.AppResources.timeCharging + " " + String.Format("{0:00}:{1:00}:{2:00}", (int)reportHistory.TimeOnCharge.TotalHours, reportHistory.TimeOnCharge.Minutes, reportHistory.TimeOnCharge.Seconds)
            };
            messagePrompt.Show();
        }

        private void GraphTypeButton_Click(object sender, EventArgs e)
        {
            graphTypePercent = !graphTypePercent;
            // Index 0 is the graph-type button, the first one added in the constructor.
            ApplicationBarIconButton graphTypeButton = (ApplicationBarIconButton)this.ApplicationBar.Buttons[0];
            if (graphTypePercent)
            {
                graphTypeButton.IconUri = new Uri("/Images/chartV.png", UriKind.Relative);
                graphTypeButton.Text = Localization.AppResources.graphMV;
            }
            else {
                graphTypeButton.IconUri = new Uri("/Images/chartP.png", UriKind.Relative);
                graphTypeButton.Text = Localization.AppResources.graphP;
            }
            
            UpdateChart();
        }

        private void intervalPicker_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _isUpdateEnabled = false;
            // Each preset sets both pickers, ending at today; case 4 leaves the current dates for
            // the user to edit.
            switch (this.intervalPicker.SelectedIndex)
            {

                case 0:
                    custom = false;
                    fromDatePicker.Value = toDatePicker.Value = DateTime.Today;
                    break;
                case 1:
                    custom = false;
                    fromDatePicker.Value = DateTime.Today.StartOfWeek(DayOfWeek.Sunday);
                    toDatePicker.Value = DateTime.Today;
                    break;
                case 2:
                    custom = false;
                    fromDatePicker.Value = DateTime.Today.StartOfMonth();
                    toDatePicker.Value = DateTime.Today;
                    break;
                case 3:
                    custom = false;
                    fromDatePicker.Value = _veryLastDate;
                    toDatePicker.Value = DateTime.Today;
                    break;
                case 4:
                    custom = true;
                    break;
            }
            // The pickers can only be edited in custom mode.
            fromDatePicker.IsEnabled = custom;
            toDatePicker.IsEnabled = custom;

            if (custom)
            {
                textBlockFrom.Margin = new Thickness(12, 0, 0, 0); 
                textBlockTo.Margin = new Thickness(0, 0, 0, 0);
            }
            else
            {
                textBlockFrom.Margin = new Thickness(23, 0, 0, 0);
                textBlockTo.Margin = new Thickness(10, 0, 0, 0);
            }

            // _isUpdateEnabled is restored only after the redraw, so later user edits to the
            // pickers are handled again.
            UpdateChart();
            _isUpdateEnabled = true;
        }

        private void fromDatePicker_ValueChanged(object sender, DateTimeValueChangedEventArgs e)
        {
            if (_isUpdateEnabled)
            {
                // Any date edit switches the interval to custom. If another interval was selected,
                // this raises SelectionChanged, which sets custom, enables the pickers and
                // redraws.
                intervalPicker.SelectedIndex = 4;
                // A from date after the to date is pulled back to one day before it. For example,
                // with to on 10 March and from set to 12 March, from becomes 9 March.
                if ((fromDatePicker.Value.Value > toDatePicker.Value.Value))
                    fromDatePicker.Value = toDatePicker.Value.Value.AddDays(-1);
                if (custom)
                    UpdateChart();
            }
        }

        private void toDatePicker_ValueChanged(object sender, DateTimeValueChangedEventArgs e)
        {
            if (_isUpdateEnabled)
            {
                intervalPicker.SelectedIndex = 4;
                // A to date before the from date is pushed to one day after it. For example, with
                // from on 10 March and to set to 8 March, to becomes 11 March.
                if ((toDatePicker.Value.Value < fromDatePicker.Value.Value))
                    toDatePicker.Value = fromDatePicker.Value.Value.AddDays(1);
                if (custom)
                {
                    UpdateChart();
                }
            }
        }

        private void UpdateChart()
        {

            // Fewer than 10 records counts as no data: the graph is hidden and both buttons are
            // disabled. Clear stays available unless the list is completely empty.
            if (historyList.Count < 10)
            {
                if (historyList.Count == 0)
                    ((ApplicationBarMenuItem)ApplicationBar.MenuItems[0]).IsEnabled = false;
                else
                    ((ApplicationBarMenuItem)ApplicationBar.MenuItems[0]).IsEnabled = true;
                dataGrid.Visibility = System.Windows.Visibility.Collapsed;
                textBlockNoData.Visibility = System.Windows.Visibility.Visible;
                ((ApplicationBarIconButton)ApplicationBar.Buttons[0]).IsEnabled = false;
                ((ApplicationBarIconButton)ApplicationBar.Buttons[1]).IsEnabled = false;
            }
            else
            {
                ((ApplicationBarIconButton)ApplicationBar.Buttons[0]).IsEnabled = true;
                ((ApplicationBarIconButton)ApplicationBar.Buttons[1]).IsEnabled = true;
                dataGrid.Visibility = System.Windows.Visibility.Visible;
                textBlockNoData.Visibility = System.Windows.Visibility.Collapsed;
                // lastDate is the to day plus 23:59. Combined with the strict < test, to = 10
                // March takes records up to but not including 10 March 23:59.
                DateTime firstDate = (DateTime)fromDatePicker.Value;
                DateTime lastDate = ((DateTime)toDatePicker.Value).AddHours(23).AddMinutes(59);
                List<IGraphData> dataList = new List<IGraphData>();

                if (graphTypePercent)
                {
                    // customGraphHeight sets the top of the graph's scale for the chosen value
                    // kind.
                    graph1.customGraphHeight = 100;
                    foreach (HistoryStore item in historyList)
                    {
                        if (item.Date >= firstDate && item.Date < lastDate)
                        {
                            // The third argument is true for percent points and false for voltage
                            // points.
                            dataList.Add(new BatteryData(item.Date, item.Percent, true));
                        }
                    }
                }
                else
                {
                    graph1.customGraphHeight = 5000;
                    foreach (HistoryStore item in historyList)
                    {
                        if (item.Date >= firstDate && item.Date < lastDate)
                        {
                            dataList.Add(new BatteryData(item.Date, item.Voltage, false));
                        }
                    }
                }

                // An interval with no records clears the graph.
                graph1.GraphData = dataList;
            }

            
        }

        private void PhoneApplicationPage_OrientationChanged(object sender, OrientationChangedEventArgs e)
        {
            // Landscape hides the title and portrait labels, shows the alternate "2" labels, and
            // widens the graph to 650 by 374.
            if ((Orientation == PageOrientation.LandscapeLeft) || (Orientation == PageOrientation.LandscapeRight))
            {
                TitlePanel.Visibility = Visibility.Collapsed;
                graph1.Width = 650.0;
                graph1.Height = 374.0;
                dataGrid.Margin = new Thickness(0, 0, 0, 0);
                textBlockChooseDate.Visibility = Visibility.Collapsed;
                textBlockFrom.Visibility = Visibility.Collapsed;
                textBlockTo.Visibility = Visibility.Collapsed;
                textBlockFrom2.Visibility = Visibility.Visible;
                textBlockTo2.Visibility = Visibility.Visible;
                textBlockChooseDate2.Visibility = Visibility.Visible;
                toDatePicker.Margin = new Thickness(0, 0, 0, 0);
            }
            else
            {
                // Portrait restores the 450 by 451 graph, the 150 top margin and the original
                // label set.
                graph1.Width = 450;
                graph1.Height = 451;
                dataGrid.Margin = new Thickness(0, 150, 0, 12);
                TitlePanel.Visibility = Visibility.Visible;
                textBlockChooseDate.Visibility = Visibility.Visible;
                textBlockFrom.Visibility = Visibility.Visible;
                textBlockTo.Visibility = Visibility.Visible;
                textBlockFrom2.Visibility = Visibility.Collapsed;
                textBlockTo2.Visibility = Visibility.Collapsed;
                textBlockChooseDate2.Visibility = Visibility.Collapsed;
                toDatePicker.Margin = new Thickness(-12, 0, 0, 0);
            }
        }
    }
    
}
