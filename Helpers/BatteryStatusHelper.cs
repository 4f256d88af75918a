using System;
using System.Linq;
using Localization;
using Microsoft.Phone.Info;
using Microsoft.Phone.Shell;
using NativeAccess;
using Windows.Phone.Devices.Power;

namespace Helpers
{
    public static class BatteryStatusHelper
    {
        /// <summary>
        /// The charge in percent.
        /// </summary>
        public static int getCharge()
        {
            return Battery.GetDefault().RemainingChargePercent;
        }

        /// <summary>
        /// The battery voltage in millivolts. Windows Phone 8 has no public API for it, so it
        /// comes through the native-access library.
        /// </summary>
        public static int getVoltage()
        {
            return NativeCalls.BatteryVoltage;
        }

        /// <summary>
        /// True while the phone is on external power.
        /// </summary>
        public static bool getACLine()
        {
            return DeviceStatus.PowerSource == PowerSource.External;
        }

        /// <summary>
        /// Shows the charge on the app's live tile. The first active tile is the app's own.
        /// </summary>
        public static void updateTile()
        {
            ShellTile tile = ShellTile.ActiveTiles.First();
            FlipTileData data = new FlipTileData();
            data.Title = String.Format(AppResources.batteryAt, getCharge());
            tile.Update(data);
        }

        /// <summary>
        /// Opens the phone's battery saver settings.
        /// </summary>
        public static void launchBatterySaver()
        {
            Windows.System.Launcher.LaunchUriAsync(new Uri("ms-settings-power:"));
        }
    }
}
