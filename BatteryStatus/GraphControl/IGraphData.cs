namespace BatteryStatus.GraphControl
{
    /// <summary>
    /// One point that a Graph draws: its position, and the texts of its axis labels.
    /// </summary>
    public interface IGraphData
    {
        double GetX();

        double GetY();

        string GetXText(double x);

        string GetYText(double y);
    }
}
