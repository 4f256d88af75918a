/*
 * Backs the settings page. The constructor builds a save and cancel application bar, then fills
 * the switches and update-interval buttons from application settings and from whether the "Battery
 * Status" background task exists. Switch handlers only relabel switches on or off and enable or
 * disable dependent controls, so nothing is written until Save. Save writes each choice back to
 * the settings store, re-creates or removes the periodic task, and clears the history file if
 * deletion was confirmed, then goes back. Cancel only goes back, so edits and a confirmed deletion
 * are dropped.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Navigation;
using Localization;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Scheduler;
using Microsoft.Phone.Shell;
using System.Net.NetworkInformation;
using System.Windows.Documents;
using Microsoft.Phone.Tasks;
using Coding4Fun.Phone.Controls;
using Helpers;
using System.Collections.Generic;

namespace BatteryStatus
{
    public partial class Settings : PhoneApplicationPage
    {
        /// <summary>
        /// Set only when the user confirms the delete prompt and acted on in SaveButton_Click;
        /// nothing on this page resets it, even if the log switch is turned back on.
        /// </summary>
        bool deleteHistory = false;
        /// <summary>
        /// Stays false while the constructor sets up controls, so the ten-minute notice is shown
        /// only for a choice the user makes afterwards.
        /// </summary>
        bool loaded = false;
        public Settings()
        {
            InitializeComponent();

            ApplicationBar = new ApplicationBar();
            ApplicationBar.IsVisible = true;
            ApplicationBar.IsMenuEnabled = false;

            // Create new button and set values
            ApplicationBarIconButton buttonSave = new ApplicationBarIconButton(new Uri("/Images/save.png", UriKind.Relative));
            buttonSave.Text = AppResources.settingsSave;
            buttonSave.Click += SaveButton_Click;

            // Create new button and set values
            ApplicationBarIconButton buttonCancel = new ApplicationBarIconButton(new Uri("/Images/cancel.png", UriKind.Relative));
            buttonCancel.Text = AppResources.settingsCancel;
            buttonCancel.Click += this.CancelButton_Click;

            // Add buttons to the ApplicationBar
            ApplicationBar.Buttons.Add(buttonSave);
            ApplicationBar.Buttons.Add(buttonCancel);
                        
            // Load previously saved settings
            IsolatedStorageSettings store = IsolatedStorageSettings.ApplicationSettings;

            // Find returns null when no task named "Battery Status" is registered, as after a
            // save with the live tile off; no task reads as the tile being off.
            ScheduledAction liveTileTask = ScheduledActionService.Find("Battery Status");
            toggleSwitchLiveTile.IsChecked = liveTileTask != null && liveTileTask.IsScheduled;
            // Each key is read straight from the store with no presence check, so these keys must
            // already exist; the nullable booleans that Save writes are converted back to bool
            // here.
            toggleSwitchLog.IsChecked = Convert.ToBoolean(store["keepHistory"]);
            toggleSwitchCharge.IsChecked = Convert.ToBoolean(store["charging"]);
            toggleSwitchVoltage.IsChecked = Convert.ToBoolean(store["voltage"]);
            toggleSwitchProcesses.IsChecked = Convert.ToBoolean(store["processes"]);
            // The interval is kept as a string: "30" selects the 30-minute button, and any other
            // value, including "10", falls to 10 minutes.
            if(store["update"].ToString() == "30")
            {
                radioButton30Min.IsChecked = true;
            }
            else
            {
                radioButton10Min.IsChecked = true;
            }
            // History logging depends on the live tile, so its switch is disabled while the tile
            // is off.
            if (toggleSwitchLiveTile.IsChecked == false)
            {
                toggleSwitchLog.IsEnabled = false;
                toggleSwitchLiveTile.Content = AppResources.off;
            }
            else
                toggleSwitchLiveTile.Content = AppResources.on;

            if (toggleSwitchLog.IsChecked == false)
                toggleSwitchLog.Content = AppResources.off;
            else
                toggleSwitchLog.Content = AppResources.on;
                           
            if (toggleSwitchCharge.IsChecked == false)
                toggleSwitchCharge.Content = AppResources.off;
            else
                toggleSwitchCharge.Content = AppResources.on;

            if (toggleSwitchVoltage.IsChecked == false)
                toggleSwitchVoltage.Content = AppResources.off;
            else
                toggleSwitchVoltage.Content = AppResources.on;

            loaded = true;
        }
        /// <summary>
        /// Turning the tile off also turns logging off and locks the interval choice. If the log
        /// switch was on, unchecking it can raise its Unchecked event and with it the
        /// delete-history prompt.
        /// </summary>
        private void toggleSwitchLiveTile_Unchecked(object sender, RoutedEventArgs e)
        {
            toggleSwitchLog.IsEnabled = false;
            toggleSwitchLog.IsChecked = false;
            toggleSwitchLiveTile.Content = AppResources.off;
            radioButton10Min.IsEnabled = false;
            radioButton30Min.IsEnabled = false;
            toggleSwitchLog.IsChecked = false;
        }

        private void toggleSwitchLiveTile_Checked(object sender, RoutedEventArgs e)
        {
            toggleSwitchLiveTile.Content = AppResources.on;
            toggleSwitchLog.IsEnabled = true;
            radioButton10Min.IsEnabled = true;
            radioButton30Min.IsEnabled = true;
        }

        // Cancellation logic
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Navigate back to the main page
            NavigationService.GoBack();
        }

        // Save logic
        private void SaveButton_Click(object sender, EventArgs e)
        {
            IsolatedStorageSettings store = IsolatedStorageSettings.ApplicationSettings;
            // IsChecked is a bool?, so these values are stored as nullable booleans, matching the
            // Convert.ToBoolean reads in the constructor.
            store["keepHistory"] = toggleSwitchLog.IsChecked;
            store["charging"] = toggleSwitchCharge.IsChecked;
            store["voltage"] = toggleSwitchVoltage.IsChecked;
            store["processes"] = toggleSwitchProcesses.IsChecked;
            if(radioButton30Min.IsChecked == true)
            {
                store["update"] = "30";
            }
            else
            {
                store["update"] = "10";
            }

            if (toggleSwitchLiveTile.IsChecked == true)
            {
                var task = new PeriodicTask("Battery Status");
                task.Description = AppResources.agentText;
                // The task is rebuilt on every save and set to expire 14 days later, so saving
                // again pushes the expiry forward.
                task.ExpirationTime = DateTime.Now.AddDays(14);

                // Any task with the same name is removed first, because Add will not register a
                // second task under a name already in use.
                if (ScheduledActionService.Find(task.Name) != null)
                {
                    ScheduledActionService.Remove("Battery Status");
                }

                // Add throws when background tasks are off for the app or the agent limit is
                // reached; the settings are still saved, and the tile then reads as off.
                try
                {
                    ScheduledActionService.Add(task);

                    // With the 10-minute interval the agent is also asked to run once after 10
                    // minutes through the test launch call. The 30-minute choice relies on the
                    // periodic schedule alone.
                    if (radioButton10Min.IsChecked == true)
                        ScheduledActionService.LaunchForTest("Battery Status", TimeSpan.FromMinutes(10));
                }
                catch (InvalidOperationException)
                {
                }
            }
            else
            {
                // With the tile off, any registered task is removed so the background agent no
                // longer runs.
                if (ScheduledActionService.Find("Battery Status") != null)
                {
                    ScheduledActionService.Remove("Battery Status");
                }
            }

            // History is cleared only here, after a confirmed prompt, by writing an empty list
            // over the history file.
            if (DeleteHistory)
                HistoryHelper.writeHistoryFile(new List<HistoryStore>());

            // Navigate back to the main page
            NavigationService.GoBack();
        }

        public EventHandler saveSettings { get; set; }

        public EventHandler cancel { get; set; }       

        private void toggleSwitchLog_Unchecked(object sender, RoutedEventArgs e)
        {
            toggleSwitchLog.Content = AppResources.off;

            // The prompt appears on every uncheck of the log switch. Choosing Ok sets
            // DeleteHistory, while cancelling leaves history kept.
            MessagePrompt messageDelete = new MessagePrompt()
            {
                Title = AppResources.deleteHistoryTitle,
                Message = AppResources.deleteHistoryMessage,
                IsCancelVisible = true
            };

            messageDelete.Completed += messagePrompt_Completed;
            messageDelete.Show();
        }

        void messagePrompt_Completed(object sender, PopUpEventArgs<string, PopUpResult> e)
        {
            if (e.PopUpResult == PopUpResult.Ok)
            {
                DeleteHistory = true;
            }
        }

        public bool DeleteHistory
        {
            get { return deleteHistory; }
            set { deleteHistory = value; }
        }

        private void toggleSwitchLog_Checked(object sender, RoutedEventArgs e)
        {
            toggleSwitchLog.Content = AppResources.on;
        }

        private void toggleSwitchCharge_Checked(object sender, RoutedEventArgs e)
        {
            toggleSwitchCharge.Content = AppResources.on;
        }

        private void toggleSwitchCharge_Unchecked(object sender, RoutedEventArgs e)
        {
            toggleSwitchCharge.Content = AppResources.off;
        }

        private void toggleSwitchVoltage_Unchecked(object sender, RoutedEventArgs e)
        {
            toggleSwitchVoltage.Content = AppResources.off;
        }

        private void toggleSwitchVoltage_Checked(object sender, RoutedEventArgs e)
        {
            toggleSwitchVoltage.Content = AppResources.on;
        }

        private void toggleSwitchProcesses_Unchecked(object sender, RoutedEventArgs e)
        {
            toggleSwitchProcesses.Content = AppResources.off;
        }

        private void toggleSwitchProcesses_Checked(object sender, RoutedEventArgs e)
        {
            toggleSwitchProcesses.Content = AppResources.on;
        }

        /// <summary>
        /// Shows the ten-minute notice each time the user picks this interval once the page has
        /// finished loading.
        /// </summary>
        private void radioButton10Min_Checked(object sender, RoutedEventArgs e)
        {
            if(loaded)
               MessageBox.Show(AppResources.tenMinMessage);
        }


    }
}
