// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A box at the right edge of the chart that lists the enabled series shown in it, each as a
    /// colour swatch and its name, under an optional title.
    /// </summary>
    public class Legend : ChartNamedElement
    {
        private bool enabled = true;
        private string title = "";
        private Color backColor = Color.Empty;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public string Title
        {
            get { return title; }
            set { title = value ?? ""; Changed(); }
        }

        /// <summary>
        /// Fill of the box; Color.Empty leaves the chart's background.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        /// <summary>
        /// Kept for the designer code only; the box has no frame.
        /// </summary>
        public int BorderWidth { get; set; }

        /// <summary>
        /// Kept for the designer code only; the text is not refitted.
        /// </summary>
        public int AutoFitMinFontSize { get; set; }
    }
}
