using System.Collections.Generic;
using Microsoft.Phone.Info;
using NativeAccess;

namespace Helpers
{
    /// <summary>
    /// The phone's memory in MB.
    /// </summary>
    public class Memory
    {
        public long TotalMemory { get; set; }
        public long AvailMemory { get; set; }
    }

    /// <summary>
    /// One running process, as the Processes list shows it.
    /// </summary>
    public class Task
    {
        public string Name { get; set; }
        public int Pid { get; set; }
        public int Threads { get; set; }
    }

    public static class ProcessHelper
    {
        private const long megabyte = 1024 * 1024;

        /// <summary>
        /// Total memory comes from the phone's API; free memory has none and comes through the
        /// native-access library.
        /// </summary>
        public static Memory getMemory()
        {
            Memory memory = new Memory();
            memory.TotalMemory = DeviceStatus.DeviceTotalMemory / megabyte;
            memory.AvailMemory = NativeCalls.AvailablePhysicalMemory / megabyte;
            return memory;
        }

        /// <summary>
        /// The running processes, through the native-access library.
        /// </summary>
        public static List<Task> getProcesses()
        {
            List<Task> tasks = new List<Task>();
            foreach (ProcessEntry entry in NativeCalls.GetProcesses())
            {
                tasks.Add(new Task { Name = entry.ExeFile, Pid = entry.ProcessId, Threads = entry.ThreadCount });
            }
            return tasks;
        }
    }
}
