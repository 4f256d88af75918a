// Stand-in for the phone's battery (Windows.Phone.Devices.Power.Battery). The device is not
// here: the charge is the reading that the run gives it (the example and tests set it).
namespace Windows.Phone.Devices.Power
{
    public sealed class Battery
    {
        private static readonly Battery battery = new Battery();

        public static Battery GetDefault()
        {
            return battery;
        }

        /// <summary>
        /// The charge in percent; set by the run, as the device would report it.
        /// </summary>
        public int RemainingChargePercent { get; set; }
    }
}
