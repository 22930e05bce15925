// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// An axis of a chart area: its range, interval, line, grids, tick marks, labels and title.
    /// Minimum, Maximum and Interval are automatic while they are double.NaN (Interval also
    /// while it is 0): the range then covers the enabled series' points, widened to whole
    /// intervals, and the interval splits it into about five steps.
    /// </summary>
    public class Axis
    {
        private readonly ChartArea area;
        private AxisEnabled enabled = AxisEnabled.Auto;
        private string title = "";
        private Font titleFont = Chart.DefaultTextFont;
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private double interval;
        private Color lineColor = Color.Black;
        private ChartDashStyle lineDashStyle = ChartDashStyle.Solid;

        internal Axis(ChartArea area)
        {
            this.area = area;
            MajorGrid = new Grid(this, true);
            MinorGrid = new Grid(this, false);
            MajorTickMark = new TickMark(this, true);
            MinorTickMark = new TickMark(this, false);
            LabelStyle = new LabelStyle(this);
            CustomLabels = new CustomLabelsCollection(this);
            ScaleBreakStyle = new AxisScaleBreakStyle();
            ScaleView = new AxisScaleView();
            ScrollBar = new AxisScrollBar();
        }

        public AxisEnabled Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        /// <summary>
        /// Text beside the axis: below the X axis, turned upright left of the Y axis.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value ?? ""; Changed(); }
        }

        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value ?? Chart.DefaultTextFont; Changed(); }
        }

        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Changed(); }
        }

        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Changed(); }
        }

        /// <summary>
        /// Step between labels, major grid lines and major tick marks that set no interval of
        /// their own. Labels start at the first multiple of it within the range.
        /// </summary>
        public double Interval
        {
            get { return interval; }
            set { interval = value; Changed(); }
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Changed(); }
        }

        public ChartDashStyle LineDashStyle
        {
            get { return lineDashStyle; }
            set { lineDashStyle = value; Changed(); }
        }

        public Grid MajorGrid { get; private set; }

        /// <summary>
        /// Off by default; its automatic interval is a fifth of the major grid's.
        /// </summary>
        public Grid MinorGrid { get; private set; }

        public TickMark MajorTickMark { get; private set; }

        /// <summary>
        /// Off by default; its automatic interval is a fifth of the major tick marks'.
        /// </summary>
        public TickMark MinorTickMark { get; private set; }

        public LabelStyle LabelStyle { get; private set; }

        /// <summary>
        /// When it holds labels, they replace the numbers along the axis.
        /// </summary>
        public CustomLabelsCollection CustomLabels { get; private set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public Color InterlacedColor { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public IntervalAutoMode IntervalAutoMode { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public float MaximumAutoSize { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public AxisScaleBreakStyle ScaleBreakStyle { get; private set; }

        /// <summary>
        /// Kept for the callers only; the whole range is always shown.
        /// </summary>
        public AxisScaleView ScaleView { get; private set; }

        /// <summary>
        /// Kept for the callers only; no scroll bar is drawn.
        /// </summary>
        public AxisScrollBar ScrollBar { get; private set; }

        internal bool IsDrawn
        {
            get { return enabled != AxisEnabled.False; }
        }

        internal void Changed()
        {
            area.Changed();
        }
    }

    /// <summary>
    /// Lines across the plotting rectangle at each interval of the axis.
    /// </summary>
    public class Grid
    {
        private readonly Axis axis;
        private bool enabled;
        private Color lineColor = Color.Black;
        private ChartDashStyle lineDashStyle = ChartDashStyle.Solid;
        private double interval;

        internal Grid(Axis axis, bool enabled)
        {
            this.axis = axis;
            this.enabled = enabled;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Changed(); }
        }

        public ChartDashStyle LineDashStyle
        {
            get { return lineDashStyle; }
            set { lineDashStyle = value; Changed(); }
        }

        /// <summary>
        /// Step between lines; 0 or double.NaN is automatic.
        /// </summary>
        public double Interval
        {
            get { return interval; }
            set { interval = value; Changed(); }
        }

        internal void Changed()
        {
            axis.Changed();
        }
    }

    /// <summary>
    /// Short marks outside the plotting rectangle at each interval of the axis.
    /// </summary>
    public class TickMark : Grid
    {
        private float size = 1;

        internal TickMark(Axis axis, bool enabled) : base(axis, enabled)
        {
        }

        /// <summary>
        /// Length of a mark, in percent of the chart's smaller side.
        /// </summary>
        public float Size
        {
            get { return size; }
            set { size = value; Changed(); }
        }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public double IntervalOffset { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public DateTimeIntervalType IntervalOffsetType { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public DateTimeIntervalType IntervalType { get; set; }
    }

    /// <summary>
    /// How the numbers along an axis are written.
    /// </summary>
    public class LabelStyle
    {
        private readonly Axis axis;
        private Font font = Chart.DefaultTextFont;
        private Color foreColor = Color.Black;
        private double interval;

        internal LabelStyle(Axis axis)
        {
            this.axis = axis;
        }

        public Font Font
        {
            get { return font; }
            set { font = value ?? Chart.DefaultTextFont; axis.Changed(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; axis.Changed(); }
        }

        /// <summary>
        /// Step between numbers; 0 or double.NaN takes the axis' interval.
        /// </summary>
        public double Interval
        {
            get { return interval; }
            set { interval = value; axis.Changed(); }
        }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public double IntervalOffset { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public DateTimeIntervalType IntervalOffsetType { get; set; }

        /// <summary>
        /// Kept for the designer code only.
        /// </summary>
        public DateTimeIntervalType IntervalType { get; set; }
    }

    /// <summary>
    /// Labels of an axis written by the program. Each covers a band of axis values and is drawn
    /// at the middle of the band. Access is locked, so painting can read the labels while
    /// another thread changes them.
    /// </summary>
    public class CustomLabelsCollection
    {
        private readonly Axis axis;
        private readonly List<CustomLabelEntry> labels = new List<CustomLabelEntry>();

        internal CustomLabelsCollection(Axis axis)
        {
            this.axis = axis;
        }

        public int Count
        {
            get { lock (labels) { return labels.Count; } }
        }

        public void Add(double fromPosition, double toPosition, string text)
        {
            lock (labels)
            {
                labels.Add(new CustomLabelEntry((fromPosition + toPosition) / 2, text ?? ""));
            }
            axis.Changed();
        }

        public void Clear()
        {
            lock (labels)
            {
                labels.Clear();
            }
            axis.Changed();
        }

        internal CustomLabelEntry[] ToArray()
        {
            lock (labels)
            {
                return labels.ToArray();
            }
        }
    }

    internal struct CustomLabelEntry
    {
        public readonly double Position;
        public readonly string Text;

        public CustomLabelEntry(double position, string text)
        {
            Position = position;
            Text = text;
        }
    }

    /// <summary>
    /// Settings of an axis' scale break. They are only stored.
    /// </summary>
    public class AxisScaleBreakStyle
    {
        internal AxisScaleBreakStyle()
        {
        }

        public bool Enabled { get; set; }
    }

    /// <summary>
    /// Settings of an axis' zoomed view. They are only stored.
    /// </summary>
    public class AxisScaleView
    {
        internal AxisScaleView()
        {
            Size = double.NaN;
        }

        public double Size { get; set; }
    }

    /// <summary>
    /// Settings of an axis' scroll bar. They are only stored.
    /// </summary>
    public class AxisScrollBar
    {
        internal AxisScrollBar()
        {
        }

        public ScrollBarButtonStyles ButtonStyle { get; set; }
    }
}
