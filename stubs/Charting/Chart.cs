// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.ComponentModel;
using System.Drawing;
using System.Threading;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A control that draws its chart areas, series and legends. Any change to them repaints
    /// it; a change made on another thread asks the UI thread to repaint.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        internal static readonly Font DefaultTextFont = new Font(FontFamily.GenericSansSerif, 8f);

        private int initDepth;
        private int repaintQueued;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; private set; }

        public SeriesCollection Series { get; private set; }

        public LegendCollection Legends { get; private set; }

        /// <summary>
        /// Kept for the designer code only; series without a colour take one from a fixed list.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        /// <summary>
        /// Holds back repaints until the matching EndInit.
        /// </summary>
        public void BeginInit()
        {
            initDepth++;
        }

        public void EndInit()
        {
            if (initDepth > 0)
            {
                initDepth--;
            }
            RequestRepaint();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ChartRenderer.Paint(this, e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        internal void RequestRepaint()
        {
            if (initDepth > 0 || IsDisposed || !IsHandleCreated)
            {
                return;
            }
            if (!InvokeRequired)
            {
                Invalidate();
                return;
            }
            // Many changes from another thread are folded into one queued repaint.
            if (Interlocked.Exchange(ref repaintQueued, 1) == 1)
            {
                return;
            }
            try
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    Interlocked.Exchange(ref repaintQueued, 0);
                    Invalidate();
                }));
            }
            catch (InvalidOperationException)
            {
                // The handle went away meanwhile; there is nothing left to repaint.
                Interlocked.Exchange(ref repaintQueued, 0);
            }
        }
    }
}
