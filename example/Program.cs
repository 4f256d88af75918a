/*
 * Runs the background agent once from the command line. It checks three arguments and loads them
 * as the device's charge, voltage and power source, then adds the two settings the agent reads if
 * they are absent. Only then does it invoke ScheduledAgent, because OnInvoke reads these values at
 * once. Last, it prints what the history file holds.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using BatteryStatusAgent;
using Helpers;
using Microsoft.Phone.Info;
using Microsoft.Phone.Scheduler;
using NativeAccess;
using Windows.Phone.Devices.Power;

namespace BatteryStatus.Example
{
    /// <summary>
    /// Does the phone's part here: gives the device's readings from the arguments, and runs the
    /// background agent as the scheduler does.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int charge, voltage;
            // Both numbers must parse and the third argument must be exactly ac or battery;
            // anything else, a wrong argument count included, prints the usage and returns exit
            // code 2.
            if (args.Length != 3 || !Int32.TryParse(args[0], out charge) || !Int32.TryParse(args[1], out voltage)
                || (args[2] != "ac" && args[2] != "battery"))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- CHARGE_PERCENT VOLTAGE_MV ac|battery");
                return 2;
            }
            Battery.GetDefault().RemainingChargePercent = charge;
            NativeCalls.BatteryVoltage = voltage;
            DeviceStatus.PowerSource = args[2] == "ac" ? PowerSource.External : PowerSource.Battery;

            // The two settings the agent reads, with the values MainPage.createSettings gives them.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // Add throws for a key already present, so each setting is added only when it is
            // missing, and values set earlier in the same process, as the tests set them, are
            // kept.
            if (!settings.Contains("keepHistory"))
                settings.Add("keepHistory", true);
            if (!settings.Contains("update"))
                settings.Add("update", "30");

            new ScheduledAgent().Invoke(new PeriodicTask("Battery Status"));

            List<HistoryStore> history = HistoryHelper.readHistoryFile();
            Console.WriteLine("history: " + history.Count + " readings");
            if (history.Count > 0)
            {
                // The agent appends its reading last, so with keepHistory on this is the reading
                // just logged.
                HistoryStore newest = history[history.Count - 1];
                Console.WriteLine("newest: " + newest.Date + ", " + newest.Percent + "%, " + newest.Voltage + " mV, "
                    + (newest.ACLine ? "ac" : "battery"));
            }
            return 0;
        }
    }
}
