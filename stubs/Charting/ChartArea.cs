// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A plotting rectangle with its axes. The areas of a chart are stacked top to bottom, each
    /// as tall as the others.
    /// </summary>
    public class ChartArea : ChartNamedElement
    {
        private Color backColor = Color.Empty;
        private Color borderColor = Color.Black;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
            CursorX = new Cursor();
            CursorY = new Cursor();
        }

        /// <summary>
        /// Fill of the plotting rectangle; Color.Empty leaves the chart's background.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        /// <summary>
        /// Frame of the plotting rectangle; Color.Empty draws none.
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Changed(); }
        }

        /// <summary>
        /// The horizontal axis, below the plotting rectangle.
        /// </summary>
        public Axis AxisX { get; private set; }

        /// <summary>
        /// The vertical axis, left of the plotting rectangle.
        /// </summary>
        public Axis AxisY { get; private set; }

        /// <summary>
        /// Kept for the designer code only; no series uses it and it is not drawn.
        /// </summary>
        public Axis AxisY2 { get; private set; }

        /// <summary>
        /// Kept for the callers only; no cursor is drawn.
        /// </summary>
        public Cursor CursorX { get; private set; }

        /// <summary>
        /// Kept for the callers only; no cursor is drawn.
        /// </summary>
        public Cursor CursorY { get; private set; }
    }

    /// <summary>
    /// Settings of a chart area's cursor. They are only stored.
    /// </summary>
    public class Cursor
    {
        internal Cursor()
        {
            LineDashStyle = ChartDashStyle.Solid;
        }

        public ChartDashStyle LineDashStyle { get; set; }

        public bool IsUserEnabled { get; set; }
    }
}
