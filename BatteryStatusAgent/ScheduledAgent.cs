using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Scheduler;
using Helpers;

namespace BatteryStatusAgent
{
    /// <summary>
    /// The background agent of the periodic task "Battery Status": updates the live tile and,
    /// while the history is kept, logs the reading of now.
    /// </summary>
    public class ScheduledAgent : ScheduledTaskAgent
    {
        protected override void OnInvoke(ScheduledTask task)
        {
            BatteryStatusHelper.updateTile();

            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            if (Convert.ToBoolean(settings["keepHistory"]))
            {
                List<HistoryStore> history = HistoryHelper.readHistoryFile();
                HistoryStore reading = new HistoryStore();
                reading.Date = DateTime.Now;
                reading.Percent = BatteryStatusHelper.getCharge();
                reading.Voltage = BatteryStatusHelper.getVoltage();
                reading.ACLine = BatteryStatusHelper.getACLine();
                history.Add(reading);
                HistoryHelper.writeHistoryFile(history);
            }

            // The 10 minute interval: the scheduler is asked to run this task again in 10
            // minutes. At 30 minutes the normal periodic schedule runs it.
            if (settings["update"].ToString() == "10")
                ScheduledActionService.LaunchForTest(task.Name, TimeSpan.FromMinutes(10));

            NotifyComplete();
        }
    }
}
