/*
 * Checks single agent runs through Program.Main: the logged reading, the tile title, the
 * keepHistory switch and the relaunch request for the 10 minute interval.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using BatteryStatus.Example;
using Helpers;
using Microsoft.Phone.Scheduler;
using Microsoft.Phone.Shell;
using Xunit;

namespace BatteryStatus.Tests
{
    public class AgentTests
    {
        /// <summary>
        /// The indexer overwrites, unlike Add, so Main's defaults never apply here. The emptied
        /// history file and cleared launch requests keep one test's results from reaching another.
        /// </summary>
        private static void runAgent(bool keepHistory, string update, params string[] readings)
        {
            IsolatedStorageSettings.ApplicationSettings["keepHistory"] = keepHistory;
            IsolatedStorageSettings.ApplicationSettings["update"] = update;
            HistoryHelper.writeHistoryFile(new List<HistoryStore>());
            ScheduledActionService.LaunchRequests.Clear();

            Assert.Equal(0, Program.Main(readings));
        }

        [Fact]
        public void RunLogsTheReadingAndSetsTheTile()
        {
            DateTime before = DateTime.Now;
            runAgent(true, "30", "57", "3900", "ac");

            // Single holds only because runAgent emptied the file before this one run.
            HistoryStore reading = HistoryHelper.readHistoryFile().Single();
            Assert.InRange(reading.Date, before, DateTime.Now);
            Assert.Equal(57, reading.Percent);
            Assert.Equal(3900, reading.Voltage);
            Assert.True(reading.ACLine);
            // The title is AppResources.batteryAt formatted with the charge of 57.
            Assert.Equal("Carga em 57%", ShellTile.ActiveTiles.First().Data.Title);
            // At 30 minutes the normal schedule runs the agent: no relaunch is asked for.
            Assert.Empty(ScheduledActionService.LaunchRequests);
        }

        [Fact]
        public void NothingIsLoggedWithKeepHistoryOff()
        {
            runAgent(false, "30", "40", "3700", "battery");

            Assert.Empty(HistoryHelper.readHistoryFile());
        }

        [Fact]
        public void TenMinutesAsksForARelaunch()
        {
            runAgent(true, "10", "40", "3700", "battery");

            // Assert.Single also proves the agent asked for exactly one relaunch.
            KeyValuePair<string, TimeSpan> request = Assert.Single(ScheduledActionService.LaunchRequests);
            Assert.Equal("Battery Status", request.Key);
            Assert.Equal(TimeSpan.FromMinutes(10), request.Value);
        }
    }
}
