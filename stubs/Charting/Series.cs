// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// One line of points, drawn in the chart area named by ChartArea and listed in the legend
    /// named by Legend (the first area or legend when the name matches none).
    /// </summary>
    public class Series : ChartNamedElement
    {
        private string chartArea = "";
        private string legend = "";
        private SeriesChartType chartType = SeriesChartType.Line;
        private Color color = Color.Empty;
        private int borderWidth = 1;
        private bool enabled = true;
        private bool isVisibleInLegend = true;
        private MarkerStyle markerStyle = MarkerStyle.None;
        private int markerSize = 5;
        private Color markerColor = Color.Empty;
        private Color markerBorderColor = Color.Empty;
        private int markerBorderWidth = 1;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea
        {
            get { return chartArea; }
            set { chartArea = value ?? ""; Changed(); }
        }

        public string Legend
        {
            get { return legend; }
            set { legend = value ?? ""; Changed(); }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Changed(); }
        }

        /// <summary>
        /// Colour of the line. Color.Empty, the default, draws with a colour from a fixed list
        /// picked by the series' place in the chart.
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Changed(); }
        }

        /// <summary>
        /// Kept for the designer code only; the line is drawn in Color.
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// Width of the line in pixels.
        /// </summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Changed(); }
        }

        /// <summary>
        /// A disabled series is neither drawn, nor counted in an automatic axis range, nor
        /// listed in the legend.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public bool IsVisibleInLegend
        {
            get { return isVisibleInLegend; }
            set { isVisibleInLegend = value; Changed(); }
        }

        /// <summary>
        /// Shape drawn at each point; FastLine series draw none.
        /// </summary>
        public MarkerStyle MarkerStyle
        {
            get { return markerStyle; }
            set { markerStyle = value; Changed(); }
        }

        /// <summary>
        /// Width and height of a marker in pixels.
        /// </summary>
        public int MarkerSize
        {
            get { return markerSize; }
            set { markerSize = value; Changed(); }
        }

        /// <summary>
        /// Fill of a marker; Color.Empty uses the line's colour.
        /// </summary>
        public Color MarkerColor
        {
            get { return markerColor; }
            set { markerColor = value; Changed(); }
        }

        /// <summary>
        /// Outline of a marker; Color.Empty draws none.
        /// </summary>
        public Color MarkerBorderColor
        {
            get { return markerBorderColor; }
            set { markerBorderColor = value; Changed(); }
        }

        public int MarkerBorderWidth
        {
            get { return markerBorderWidth; }
            set { markerBorderWidth = value; Changed(); }
        }

        public DataPointCollection Points { get; private set; }
    }

    /// <summary>
    /// The points of a series as X and Y values. A point added with only a Y value gets its
    /// 1-based place in the series as X. Access is locked, so painting can read the points
    /// while another thread adds to them.
    /// </summary>
    public class DataPointCollection
    {
        private readonly Series series;
        private readonly List<double> xs = new List<double>();
        private readonly List<double> ys = new List<double>();

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count
        {
            get { lock (xs) { return xs.Count; } }
        }

        public void AddXY(double xValue, double yValue)
        {
            lock (xs)
            {
                xs.Add(xValue);
                ys.Add(yValue);
            }
            series.Changed();
        }

        public void AddY(double yValue)
        {
            lock (xs)
            {
                xs.Add(xs.Count + 1);
                ys.Add(yValue);
            }
            series.Changed();
        }

        public void Clear()
        {
            lock (xs)
            {
                xs.Clear();
                ys.Clear();
            }
            series.Changed();
        }

        /// <summary>
        /// Replaces the points with pairs taken from the two sequences, which must hold
        /// numbers. Pairing stops at the end of the shorter one.
        /// </summary>
        public void DataBindXY(IEnumerable xValues, IEnumerable yValues)
        {
            List<double> newX = ToDoubles(xValues);
            List<double> newY = ToDoubles(yValues);
            int n = Math.Min(newX.Count, newY.Count);
            lock (xs)
            {
                xs.Clear();
                ys.Clear();
                xs.AddRange(newX.GetRange(0, n));
                ys.AddRange(newY.GetRange(0, n));
            }
            series.Changed();
        }

        /// <summary>
        /// Replaces the points with the numbers of the sequence, at X = 1, 2, 3, ...
        /// </summary>
        public void DataBindY(IEnumerable yValues)
        {
            List<double> newY = ToDoubles(yValues);
            lock (xs)
            {
                xs.Clear();
                ys.Clear();
                for (int i = 0; i < newY.Count; i++)
                {
                    xs.Add(i + 1);
                }
                ys.AddRange(newY);
            }
            series.Changed();
        }

        /// <summary>
        /// Copies the points out under the lock, for painting and for axis ranges.
        /// </summary>
        internal void CopyTo(out double[] xValues, out double[] yValues)
        {
            lock (xs)
            {
                xValues = xs.ToArray();
                yValues = ys.ToArray();
            }
        }

        private static List<double> ToDoubles(IEnumerable values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }
            List<double> result = new List<double>();
            foreach (object value in values)
            {
                result.Add(Convert.ToDouble(value));
            }
            return result;
        }
    }
}
