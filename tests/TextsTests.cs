/*
 * Checks the tile's format text and how BatteryData labels its readings: the unit text by its
 * boolean and the chart's X text from its date.
 */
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
            // The boolean picks the unit: true gives percent, false millivolts.
            Assert.Equal("%", new BatteryData(DateTime.Now, 57, true).type);
            Assert.Equal("mV", new BatteryData(DateTime.Now, 3900, false).type);
        }

        [Fact]
        public void ChartLabelShowsTheReadingsOwnDateAndMinute()
        {
            DateTime date = new DateTime(2026, 12, 9, 0, 0, 0, DateTimeKind.Local);
            BatteryData reading = new BatteryData(date, 57, true);
            // The X text puts date and minute on two lines, the height Graph's labelHeight leaves
            // room for.
            Assert.Equal(date.ToString("MM/dd\n h:mm"), reading.GetXText(reading.GetX()));
        }
    }
}
