/*
 * Drives the app's main page. The constructor builds the application bar and checks the "init"
 * setting: when it is absent, createSettings writes the default settings, an empty history and the
 * periodic background agent, and firstLaunch is set so the Loaded handler shows a one-time welcome
 * prompt; otherwise only the live tile is refreshed. On every arrival, OnNavigatedTo re-reads the
 * settings to show the charge, the optional voltage and the charging state, and adds or removes
 * the history and processes bar buttons to match. The menu items either navigate to other pages or
 * hand off to the phone's browser and email tasks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Scheduler;
using Microsoft.Phone.Tasks;
using Coding4Fun.Phone.Controls;
using System.Collections.Generic;
using Helpers;
using Localization;


namespace BatteryStatus
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Static so the value set in the constructor is still there when
        /// PhoneApplicationPage_Loaded runs; it is set only when createSettings runs and is cleared
        /// once the welcome prompt is shown.
        /// </summary>
        public static bool firstLaunch = false;

        // Constructor
        public MainPage()
        {
            InitializeComponent();
            // OnNavigatedTo sets the charge on each arrival, with voltage and charging state.

            // initialize the appbar.
            ApplicationBar = new ApplicationBar();
            ApplicationBar.IsVisible = true;
            ApplicationBar.IsMenuEnabled = false;
            // The bar starts with only the power saver button; the history and processes buttons
            // are added later by OnNavigatedTo, according to settings.
            ApplicationBarIconButton powerSaverButton = new ApplicationBarIconButton(new Uri("/Images/batterySaver.png", UriKind.Relative));
            powerSaverButton.Text = "Power Saver";
            powerSaverButton.Click += new EventHandler(PowerSaverButton_Click);
            ApplicationBar.Buttons.Add(powerSaverButton);
            ApplicationBar.IsMenuEnabled = true;

            ApplicationBarMenuItem settingsButton = new ApplicationBarMenuItem();
            settingsButton.Text = AppResources.settingsButton;
            settingsButton.Click += new EventHandler(SettingsButton_Click);
            ApplicationBarMenuItem supportButton = new ApplicationBarMenuItem();
            supportButton.Text = AppResources.support;
            supportButton.Click += new EventHandler(SupportMenuItem_Click);
            ApplicationBarMenuItem donateButton = new ApplicationBarMenuItem();
            donateButton.Text = AppResources.donate;
            donateButton.Click += new EventHandler(DonateMenuItem_Click);
            ApplicationBarMenuItem emailButton = new ApplicationBarMenuItem();
            emailButton.Text = AppResources.emailMe;
            emailButton.Click +=new EventHandler(EMailMenuItem_Click);
            ApplicationBarMenuItem aboutButton = new ApplicationBarMenuItem();
            aboutButton.Text = AppResources.aboutMenu;
            aboutButton.Click += new EventHandler(AboutMenuItem_Click);

            // Menu items appear in the order they are added here: settings, support, donate,
            // email, about.
            ApplicationBar.MenuItems.Add(settingsButton);
            ApplicationBar.MenuItems.Add(supportButton);
            ApplicationBar.MenuItems.Add(donateButton);
            ApplicationBar.MenuItems.Add(emailButton);
            ApplicationBar.MenuItems.Add(aboutButton);

            // Check for setting file version. Settings file is not populated on application upgrade, so populate is if not present.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // "init" marks that the defaults exist. createSettings adds it first, so any later
            // launch takes the else branch and only refreshes the tile.
            if (!settings.Contains("init"))
            {
                createSettings();
                firstLaunch = true;
            }
            else
                BatteryStatusHelper.updateTile();
        }

        private void buttonTasks_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/Processes.xaml", UriKind.Relative));
        }

        // Creates the default settings on first launch and registers the background task.
        public void createSettings()
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // Add throws for a key that already exists, and the constructor calls this method only
            // when "init" is absent.
            settings.Add("init", true);
            // Every other key is added only when missing, so values kept from an earlier install
            // stay and only the gaps get defaults: history, charging text and agent on, voltage
            // and processes off, and "update" stored as the string "30".
            if (!settings.Contains("keepHistory"))
            {
                settings.Add("keepHistory", true);
            }
            if (!settings.Contains("charging"))
            {
                settings.Add("charging", true);
            }
            if (!settings.Contains("agent"))
            {
                settings.Add("agent", true);
            }
            if (!settings.Contains("voltage"))
            {
                settings.Add("voltage", false);
            }
            if (!settings.Contains("processes"))
            {
                settings.Add("processes", false);
            }
            if (!settings.Contains("update"))
            {
                settings.Add("update", "30");
            }

            // Start with an empty history file.
            HistoryHelper.writeHistoryFile(new List<HistoryStore>());

            // Task for background notifications
            PeriodicTask periodicTask = new PeriodicTask("Battery Status");
            periodicTask.Description = AppResources.agentText;
            periodicTask.ExpirationTime = DateTime.Now.AddDays(14);  // Expires in two weeks.
            // An existing task with the same name is removed first, because Add fails when that
            // name is already scheduled.
            if (ScheduledActionService.Find(periodicTask.Name) != null)
            {
                ScheduledActionService.Remove("Battery Status");
            }
            // Add throws when the user has turned background tasks off for the app or the phone's
            // agent limit is reached; the app then runs without the task, and Settings shows the
            // live tile off.
            try
            {
                ScheduledActionService.Add(periodicTask);
            }
            catch (InvalidOperationException)
            {
            }
        }

        #region Menu Button Clicks
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/Settings.xaml", UriKind.Relative));
        }

        private void PowerSaverButton_Click(object sender, EventArgs e)
        {
            BatteryStatusHelper.launchBatterySaver();
        }

        private void SupportMenuItem_Click(object sender, EventArgs e)
        {
            // Each tap builds a new WebBrowserTask, and Show hands the address to the phone's
            // browser outside the app.
            WebBrowserTask webBrowser = new WebBrowserTask();
            webBrowser.Uri = new Uri("http://support.batterystatus.example/forum");
            webBrowser.Show();
        }

        private void DonateMenuItem_Click(object sender, EventArgs e)
        {
            WebBrowserTask webBrowser = new WebBrowserTask();
            webBrowser.Uri = new Uri("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=feedback%40batterystatus%2eexample&lc=US&item_name=BatteryStatus&currency_code=EUR&bn=PP%2dDonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted");
            webBrowser.Show();
        }

        private void EMailMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the email composer with the recipient and subject filled in and the body left
            // for the user.
            EmailComposeTask emailComposeTask = new EmailComposeTask();
            emailComposeTask.To = "feedback@batterystatus.example";
            emailComposeTask.Subject = "Battery Status";
            emailComposeTask.Show();
        }

        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/About.xaml", UriKind.Relative));
        }

        public void buttonHistory_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/History.xaml", UriKind.Relative));
        }
        #endregion

        /// <summary>
        /// Runs on every arrival, including returns from Settings, so changes made there show up
        /// without rebuilding the page.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // The charge is read again on each arrival rather than once in the constructor.
            textBlockPercent.Text = BatteryStatusHelper.getCharge() + "%";
            Boolean buttonExists = false;
            Boolean taskButtonExists = false;

            ApplicationBarIconButton buttonToRemove = null;
            ApplicationBarIconButton taskButtonToRemove = null;

            // This pass only records which optional buttons exist or must go; removal waits until
            // after the loop so the Buttons collection is not changed while it is being
            // enumerated. Buttons are matched by their localized text.
            foreach (ApplicationBarIconButton button in ApplicationBar.Buttons)
            {
                if (button.Text == AppResources.historyButton)
                {
                    // A button whose setting is on is only marked as present, so the code below
                    // won't add a second copy.
                    if (Convert.ToBoolean(settings["keepHistory"]))
                        buttonExists = true;
                    else
                        buttonToRemove = button;
                }
                if (button.Text == AppResources.processes)
                {
                    if (Convert.ToBoolean(settings["processes"]))
                        taskButtonExists = true;
                    else
                        taskButtonToRemove = button;
                }
            }
            if (buttonToRemove != null)
                ApplicationBar.Buttons.Remove(buttonToRemove);

            if (taskButtonToRemove != null)
                ApplicationBar.Buttons.Remove(taskButtonToRemove);

            // A button is added only when its setting is on and none survived the scan. For
            // example, if history is switched on in Settings and the page is shown again, no match
            // is found and one history button is appended.
            if (Convert.ToBoolean(settings["keepHistory"]) && !buttonExists)
            {
                ApplicationBarIconButton historyButton = new ApplicationBarIconButton(new Uri("/Images/history.png", UriKind.Relative));
                historyButton.Text = AppResources.historyButton;
                historyButton.Click += new EventHandler(buttonHistory_Click);
                ApplicationBar.Buttons.Add(historyButton);
            }

            if (Convert.ToBoolean(settings["processes"]) && !taskButtonExists)
            {
                ApplicationBarIconButton taskButton = new ApplicationBarIconButton(new Uri("/Images/processes.png", UriKind.Relative));
                taskButton.Text = AppResources.processes;
                taskButton.Click += new EventHandler(buttonTasks_Click);
                ApplicationBar.Buttons.Add(taskButton);
            }

            // When voltage is off the block is collapsed so it takes no space; when on, the
            // reading is followed by the localized millivolt unit.
            if (Convert.ToBoolean(settings["voltage"]))
            {
                textBlockVoltage.Visibility = System.Windows.Visibility.Visible;
                textBlockVoltage.Text = BatteryStatusHelper.getVoltage().ToString() + AppResources.mV;
            }
            else
                textBlockVoltage.Visibility = System.Windows.Visibility.Collapsed;

            // With the charging display off, the text is blanked rather than collapsed, unlike the
            // voltage block.
            if (Convert.ToBoolean(settings["charging"]))
            {
                // A true result from getACLine is shown as charging and false as discharging.
                if (BatteryStatusHelper.getACLine())
                    textBlockCharging.Text = AppResources.charging;
                else
                    textBlockCharging.Text = AppResources.discharging;
            }
            else
                textBlockCharging.Text = "";
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // show welcome message on first launch.
            if (firstLaunch == true)
            {
                MessagePrompt messagePrompt = new MessagePrompt();
                messagePrompt.Title = AppResources.welcome;
                messagePrompt.Message = AppResources.welcomeMessage;
                messagePrompt.IsAppBarVisible = true;
                // Cleared before Show, so any later Loaded event does not show the welcome prompt
                // again.
                firstLaunch = false;
                messagePrompt.Show();
            }
        }
    }
}
