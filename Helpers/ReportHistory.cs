using System;
using System.Collections.Generic;

namespace Helpers
{
    /// <summary>
    /// Splits the time between readings into time on battery and time charging.
    /// </summary>
    public class ReportHistory
    {
        public TimeSpan TimeOnBattery { get; private set; }
        public TimeSpan TimeOnCharge { get; private set; }

        /// <summary>
        /// Takes the readings dated from the start of from to the end of day to, 23:59, the bound
        /// that History's chart uses. The time from each reading to the next counts as charging
        /// where that reading was on AC power, else as on battery.
        /// </summary>
        public ReportHistory(List<HistoryStore> history, DateTime from, DateTime to)
        {
            DateTime lastDate = to.AddHours(23).AddMinutes(59);
            HistoryStore previous = null;
            foreach (HistoryStore item in history)
            {
                if (item.Date < from || item.Date >= lastDate)
                    continue;
                if (previous != null)
                {
                    if (previous.ACLine)
                        TimeOnCharge += item.Date - previous.Date;
                    else
                        TimeOnBattery += item.Date - previous.Date;
                }
                previous = item;
            }
        }
    }
}
