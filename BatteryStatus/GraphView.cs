/*
 * Adapts two kinds of point to the IGraphData and IComparable contracts: a timestamped battery
 * reading and a plain numeric pair. A graph control can then sort them along X and draw their
 * values and axis labels. Each type returns raw numbers through GetX and GetY, and turns axis
 * values back into label text through GetXText and GetYText.
 */
using System;
using Microsoft.Phone.Controls;

using BatteryStatus.GraphControl;

namespace BatteryStatus
{
    /// <summary>
    /// Sorts by date alone, so two readings taken at the same moment compare equal whatever their
    /// values.
    /// </summary>
    public class BatteryData : IGraphData, IComparable
    {
        public DateTime date;
        public float percent;
        public String type;

        #region Constructor
        public BatteryData(DateTime date, int percent, bool type)
        {
            this.date = date;
            this.percent = percent;
            // true marks a percentage reading; false labels the value with the localized millivolt
            // unit instead.
            this.type = (type == true ? "%" : Localization.AppResources.mV);
        }
        #endregion

        public Int32 CompareTo(Object obj)
        {
            return this.date.CompareTo(((BatteryData)obj).date);
        }

        public double GetX()
        {
            // File time ticks as a double, which keeps nearby readings apart.
            return this.date.ToFileTimeUtc ();
        }

        public double GetY()
        {
            return this.percent;
        }

        public string GetXText(double x)
        {
            return DateTime.FromFileTime((long)x).ToString("MM/dd\n h:mm");
        }

        public string GetYText(double y)
        {
            return string.Format("{0}", (int)y);
        }
    }

    public class BasicGraphData : IGraphData, IComparable
    {
        public int x;
        public float y;

        #region Constructor
        public BasicGraphData(int x, float y)
        {
            this.x = x;
            this.y = y;
        }
        #endregion

        public Int32 CompareTo(Object obj)
        {
            return this.x.CompareTo(((BasicGraphData)obj).x);
        }

        public double GetX()
        {
            return this.x;
        }

        public double GetY()
        {
            return this.y;
        }

        public string GetXText(double x)
        {
            // Adding 0.5 before the cast rounds positive values to the nearest whole number, e.g.
            // 2.5 becomes "3" and 2.4 becomes "2".
            return string.Format("{0}",(int)(x + 0.5));
        }

        public string GetYText(double y)
        {
            // One-decimal formatting rounds to the nearest tenth, e.g. 1.23 shows as "1.2".
            return string.Format("{0:0.0}",y );
        }
    }
}
