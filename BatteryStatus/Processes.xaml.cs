using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
using System.ComponentModel;
using System.Collections.Generic;
using Coding4Fun.Phone.Controls;
using Helpers;
using Localization;

namespace BatteryStatus
{
    public partial class Processes : PhoneApplicationPage
    {
        /// <summary>
        /// This stays null until the worker finishes, so the ItemsSource assignment in the
        /// constructor starts with an empty list.
        /// </summary>
        private List<Task> tasklist;

        public Processes()
        {
            InitializeComponent();

            try
            {
                // Any exception from reading memory or setting up the page lands in the catch. The
                // prompt then turns the processes feature off and leaves the page.
                Memory memory = ProcessHelper.getMemory();

                progressBar.Minimum = 0;
                // The bar runs from 0 to total memory and shows memory in use. For example, total
                // 512 and available 200 gives a value and label of 312 MB.
                progressBar.Maximum = memory.TotalMemory;
                progressBar.Value = memory.TotalMemory - memory.AvailMemory;
                textBlockInUseCount.Text = (memory.TotalMemory - memory.AvailMemory).ToString() + " " + AppResources.MB;
                textBlockTotalCount.Text = memory.TotalMemory.ToString() + " " + AppResources.MB;
                textAvailableCount.Text = memory.AvailMemory.ToString() + " " + AppResources.MB;
                listBoxProcesses.ItemsSource = Tasklist;
            }
            catch (Exception)
            {
                MessagePrompt messagePrompt = new MessagePrompt();
                messagePrompt.Title = AppResources.sorry;
                messagePrompt.Message = AppResources.taskViewerError;
                messagePrompt.Completed += new EventHandler<PopUpEventArgs<string, PopUpResult>>(messagePrompt_Completed);
                messagePrompt.Show();
            }


        }

        void messagePrompt_Completed(object sender, PopUpEventArgs<string, PopUpResult> e)
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // With "processes" false, MainPage.OnNavigatedTo removes the processes button when
            // GoBack returns there.
            settings["processes"] = false;
            NavigationService.GoBack();
        }

        /// <summary>
        /// Method to be called while using a worker thread, consider this the Main Method to be used in a Thread.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, so it only stores the result and touches no UI
            // element.
            this.Tasklist = ProcessHelper.getProcesses();
        }

        /// <summary>
        /// Method that gets called when the Thread execution is done and cannot or is not suppossed to continue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error from getProcesses, the bar stops and the same prompt as the
            // constructor's shows the error.
            if (e.Error != null)
            {
                this.performanceProgressBar.Visibility = Visibility.Collapsed;
                this.performanceProgressBar.IsIndeterminate = false;
                MessagePrompt messagePrompt = new MessagePrompt();
                messagePrompt.Title = AppResources.sorry;
                messagePrompt.Message = AppResources.taskViewerError;
                messagePrompt.Completed += new EventHandler<PopUpEventArgs<string, PopUpResult>>(messagePrompt_Completed);
                messagePrompt.Show();
                return;
            }

            // Tasklist raises no change notification, so reassigning ItemsSource is what makes the
            // ListBox show the new list.
            listBoxProcesses.ItemsSource = Tasklist;
            this.performanceProgressBar.Visibility = Visibility.Collapsed;
            this.performanceProgressBar.IsIndeterminate = false;
        }

        public List<Task> Tasklist
        {
            get { return tasklist; }
            set { tasklist = value; }
        }

        /// <summary>
        /// Will be called within the Main-Thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            this.performanceProgressBar.Visibility = Visibility.Visible;
            this.performanceProgressBar.IsIndeterminate = true;

            #region Background loader selection
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(worker_DoWork);

            worker.RunWorkerAsync();
            #region run worker completed thread
            // Can't access UI elements in Thread !!!
            // So code is moved to the "worker_RunWorkerCompleted" event
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            #endregion
            #endregion
        }
    }
}
