// Part of the stand-ins: reads this machine's memory figures from /proc/meminfo, for the
// device status and native-access stand-ins.
using System;
using System.IO;

namespace Stubs
{
    internal static class MemInfo
    {
        /// <summary>
        /// The value of a /proc/meminfo line such as "MemTotal:  8048576 kB", in bytes.
        /// </summary>
        internal static long read(string key)
        {
            foreach (string line in File.ReadAllLines("/proc/meminfo"))
            {
                string[] fields = line.Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields[0] == key)
                    return Int64.Parse(fields[1]) * 1024;
            }
            throw new InvalidOperationException(key + " is not in /proc/meminfo");
        }
    }
}
