/*
 * Tests the helpers directly. It covers the history file's round trip and the case of no file, and
 * ReportHistory's split of time by power source. It also checks the start of week and month, and
 * the memory and process readings of the machine that runs the tests.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using Helpers;
using Xunit;

// The tests share the device's stand-ins and the history file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BatteryStatus.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void HistoryIsReadBackInOrderWithItsValues()
        {
            // A local date makes the kind check below prove that the writer's o format and the
            // reader's RoundtripKind parse keep the kind.
            DateTime first = new DateTime(2026, 12, 1, 8, 0, 0, DateTimeKind.Local);
            HistoryHelper.writeHistoryFile(new List<HistoryStore>
            {
                new HistoryStore { Date = first, Percent = 80, Voltage = 4100, ACLine = false },
                new HistoryStore { Date = first.AddMinutes(30), Percent = 75, Voltage = 4000, ACLine = true }
            });

            List<HistoryStore> history = HistoryHelper.readHistoryFile();

            Assert.Equal(2, history.Count);
            Assert.Equal(first, history[0].Date);
            Assert.Equal(DateTimeKind.Local, history[0].Date.Kind);
            Assert.Equal(new[] { 80, 75 }, history.Select(item => item.Percent));
            Assert.Equal(new[] { 4100, 4000 }, history.Select(item => item.Voltage));
            Assert.Equal(new[] { false, true }, history.Select(item => item.ACLine));
        }

        [Fact]
        public void NoHistoryFileReadsAsAnEmptyHistory()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (store.FileExists("history.txt"))
                    store.DeleteFile("history.txt");
            }

            Assert.Empty(HistoryHelper.readHistoryFile());
        }

        [Fact]
        public void ReportSplitsTheTimeWithinTheDays()
        {
            DateTime from = new DateTime(2026, 12, 1);
            DateTime to = new DateTime(2026, 12, 2);
            List<HistoryStore> history = new List<HistoryStore>
            {
                // Before the first day: left out.
                new HistoryStore { Date = from.AddHours(-1), ACLine = true },
                new HistoryStore { Date = from.AddHours(8), ACLine = false },
                new HistoryStore { Date = from.AddHours(10), ACLine = true },
                new HistoryStore { Date = from.AddHours(11.5), ACLine = false },
                new HistoryStore { Date = to.AddHours(23).AddMinutes(58), ACLine = true },
                // At the end of the last day, 23:59: left out.
                new HistoryStore { Date = to.AddHours(23).AddMinutes(59), ACLine = false }
            };

            // Only the middle four readings are counted. 8:00 on battery to 10:00 gives 2 h on
            // battery. 10:00 on AC to 11:30 gives 1.5 h charging. 11:30 on battery to 23:58 of the
            // next day gives 36 h 28 min on battery. The 23:58 AC reading has no counted
            // successor, so it adds nothing.
            ReportHistory report = new ReportHistory(history, from, to);

            Assert.Equal(TimeSpan.FromHours(1.5), report.TimeOnCharge);
            Assert.Equal(TimeSpan.FromHours(2) + new TimeSpan(36, 28, 0), report.TimeOnBattery);
        }

        [Fact]
        public void WeekAndMonthStartAtMidnight()
        {
            // 13 December 2026 is a Sunday.
            DateTime sunday = new DateTime(2026, 12, 13, 15, 30, 0);

            Assert.Equal(new DateTime(2026, 12, 13), sunday.StartOfWeek(DayOfWeek.Sunday));
            // Sunday is 0 and Monday 1, so (7 + (0 − 1)) % 7 = 6 days back.
            Assert.Equal(new DateTime(2026, 12, 7), sunday.StartOfWeek(DayOfWeek.Monday));
            // A Saturday is 6, so (7 + (6 − 0)) % 7 = 6 days back to the Sunday before.
            Assert.Equal(new DateTime(2026, 12, 6), sunday.AddDays(-1).StartOfWeek(DayOfWeek.Sunday));
            Assert.Equal(new DateTime(2026, 12, 1), sunday.StartOfMonth());
        }

        [Fact]
        public void MemoryAndProcessesAreThisMachines()
        {
            Memory memory = ProcessHelper.getMemory();
            // Both values are whole megabytes after integer division, so free memory is at least 1
            // MB and at most the total.
            Assert.InRange(memory.AvailMemory, 1, memory.TotalMemory);

            // Single fails unless the test process appears exactly once in the list.
            Helpers.Task own = ProcessHelper.getProcesses().Single(task => task.Pid == Environment.ProcessId);
            Assert.False(string.IsNullOrEmpty(own.Name));
            Assert.True(own.Threads > 0);
        }
    }
}
