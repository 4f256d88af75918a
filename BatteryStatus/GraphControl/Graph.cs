using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BatteryStatus.GraphControl
{
    /// <summary>
    /// Draws its GraphData as a line, in order of X, scaled to the control's size, with a few
    /// axis labels from the items' GetXText and GetYText. The vertical scale starts at 0.
    /// </summary>
    public class Graph : Canvas
    {
        // Room for the labels: the Y labels on the left, the X labels (two lines) below.
        private const double labelWidth = 50;
        private const double labelHeight = 50;
        // Spaces between labels on each axis.
        private const int labelSteps = 4;

        private List<IGraphData> graphData = new List<IGraphData>();

        public Graph()
        {
            customGraphHeight = 100;
            // History changes the size on a turn of the phone.
            SizeChanged += Graph_SizeChanged;
        }

        /// <summary>
        /// The top of the vertical scale.
        /// </summary>
        public double customGraphHeight { get; set; }

        /// <summary>
        /// Setting the data draws it.
        /// </summary>
        public List<IGraphData> GraphData
        {
            get { return graphData; }
            set
            {
                graphData = value;
                draw();
            }
        }

        private void Graph_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            draw();
        }

        private void draw()
        {
            Children.Clear();
            double width = ActualWidth - labelWidth;
            double height = ActualHeight - labelHeight;
            // Before the first layout there is no size yet; SizeChanged draws then.
            if (graphData.Count == 0 || width <= 0 || height <= 0)
                return;

            // The items are IComparable, ordered by X.
            List<IGraphData> points = new List<IGraphData>(graphData);
            points.Sort();
            double minX = points[0].GetX();
            double maxX = points[points.Count - 1].GetX();
            // Points that all share one X stand at the left edge.
            double rangeX = maxX > minX ? maxX - minX : 1;

            Brush foreground = (Brush)Application.Current.Resources["PhoneForegroundBrush"];
            Brush accent = (Brush)Application.Current.Resources["PhoneAccentBrush"];

            Children.Add(new Line { X1 = labelWidth, Y1 = 0, X2 = labelWidth, Y2 = height, Stroke = foreground, StrokeThickness = 1 });
            Children.Add(new Line { X1 = labelWidth, Y1 = height, X2 = labelWidth + width, Y2 = height, Stroke = foreground, StrokeThickness = 1 });

            Polyline line = new Polyline { Stroke = accent, StrokeThickness = 3 };
            foreach (IGraphData point in points)
            {
                line.Points.Add(new Point(labelWidth + (point.GetX() - minX) / rangeX * width,
                                          height - point.GetY() / customGraphHeight * height));
            }
            Children.Add(line);

            for (int i = 0; i <= labelSteps; i++)
            {
                addLabel(points[0].GetYText(customGraphHeight * i / labelSteps), 0, height - height * i / labelSteps - 10, foreground);
                addLabel(points[0].GetXText(minX + rangeX * i / labelSteps), labelWidth + width * i / labelSteps - 20, height + 2, foreground);
            }
        }

        private void addLabel(string text, double left, double top, Brush foreground)
        {
            TextBlock label = new TextBlock { Text = text, FontSize = 16, Foreground = foreground };
            SetLeft(label, left);
            SetTop(label, top);
            Children.Add(label);
        }
    }
}
