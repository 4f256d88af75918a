// Stand-in for the phone's device status (Microsoft.Phone.Info.DeviceStatus). The power source
// is the reading that the run gives it (the example and tests set it); the total memory is this
// machine's, from /proc/meminfo.
using Stubs;

namespace Microsoft.Phone.Info
{
    public enum PowerSource
    {
        Battery,
        External
    }

    public static class DeviceStatus
    {
        /// <summary>
        /// Set by the run, as the device would report it.
        /// </summary>
        public static PowerSource PowerSource { get; set; }

        /// <summary>
        /// Total memory in bytes.
        /// </summary>
        public static long DeviceTotalMemory
        {
            get { return MemInfo.read("MemTotal"); }
        }
    }
}
