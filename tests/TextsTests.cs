using System;
using BatteryStatus;
using Localization;
using Xunit;

namespace BatteryStatus.Tests
{
    public class TextsTests
    {
        [Fact]
        public void TextsComeFromTheResxAndLabelTheReadings()
        {
            Assert.Equal("Carga em {0:0.#}%", AppResources.batteryAt);
            Assert.Equal("%", new BatteryData(DateTime.Now, 57, true).type);
            Assert.Equal("mV", new BatteryData(DateTime.Now, 3900, false).type);
        }
    }
}
