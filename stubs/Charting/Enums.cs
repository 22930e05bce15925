// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// How a series is drawn. All three are drawn as straight lines between the points;
    /// FastLine draws no markers.
    /// </summary>
    public enum SeriesChartType
    {
        Line,
        Spline,
        FastLine
    }

    /// <summary>
    /// Line style of axes, grids and cursors. NotSet draws no line.
    /// </summary>
    public enum ChartDashStyle
    {
        NotSet,
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot
    }

    /// <summary>
    /// Kept for the designer code only; labels are not refitted.
    /// </summary>
    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0,
        IncreaseFont = 1,
        DecreaseFont = 2,
        StaggeredLabels = 4,
        LabelsAngleStep30 = 8,
        LabelsAngleStep45 = 16,
        WordWrap = 32
    }

    /// <summary>
    /// Kept for the designer code only; every interval is a plain number.
    /// </summary>
    public enum DateTimeIntervalType
    {
        Auto,
        Number
    }

    /// <summary>
    /// Kept for the designer code only; series without a colour take one from a fixed list.
    /// </summary>
    public enum ChartColorPalette
    {
        None,
        Pastel
    }

    /// <summary>
    /// Whether an axis is drawn. Auto and True draw it, False hides its line, ticks,
    /// labels and title.
    /// </summary>
    public enum AxisEnabled
    {
        Auto,
        True,
        False
    }

    /// <summary>
    /// Kept for the designer code only.
    /// </summary>
    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    /// <summary>
    /// Shape drawn at each point of a series.
    /// </summary>
    public enum MarkerStyle
    {
        None,
        Square,
        Circle,
        Diamond,
        Triangle
    }

    /// <summary>
    /// Kept for the callers only; no scroll bar is drawn.
    /// </summary>
    [Flags]
    public enum ScrollBarButtonStyles
    {
        None = 0,
        All = 1
    }
}
