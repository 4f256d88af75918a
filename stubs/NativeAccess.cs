// Stand-in for the native-access library that the About page credits (textBlockDLLImport): on
// the phone it gives the app the native calls that Windows Phone 8 has no public API for. It
// can't be had here, and the phone build needs the library itself. This stand-in has only the
// members that the helpers call: the battery voltage is the reading that the run gives it (the
// example and tests set it); free memory and processes are this machine's.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Stubs;

namespace NativeAccess
{
    public class ProcessEntry
    {
        public string ExeFile { get; set; }
        public int ProcessId { get; set; }
        public int ThreadCount { get; set; }
    }

    public static class NativeCalls
    {
        /// <summary>
        /// The battery voltage in millivolts; set by the run, as the device would report it.
        /// </summary>
        public static int BatteryVoltage { get; set; }

        /// <summary>
        /// Free memory in bytes.
        /// </summary>
        public static long AvailablePhysicalMemory
        {
            get { return MemInfo.read("MemAvailable"); }
        }

        public static List<ProcessEntry> GetProcesses()
        {
            List<ProcessEntry> entries = new List<ProcessEntry>();
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    entries.Add(new ProcessEntry { ExeFile = process.ProcessName, ProcessId = process.Id, ThreadCount = process.Threads.Count });
                }
                catch (InvalidOperationException)
                {
                    // The process ended while the list was read.
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Its threads can't be read.
                }
            }
            return entries;
        }
    }
}
