// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws a chart: legends at the right edge, then the chart areas stacked in the space left,
    /// each with its grids, series, frame, axes, labels and titles.
    /// </summary>
    internal static class ChartRenderer
    {
        /// <summary>
        /// Colours of series whose Color is not set, by their place in the chart.
        /// </summary>
        private static readonly Color[] SeriesColors =
        {
            Color.FromArgb(135, 206, 235), Color.FromArgb(50, 205, 50),
            Color.FromArgb(186, 85, 211), Color.FromArgb(240, 128, 128),
            Color.FromArgb(70, 130, 180), Color.FromArgb(154, 205, 50),
            Color.FromArgb(64, 224, 208), Color.FromArgb(255, 105, 180),
            Color.FromArgb(240, 230, 140), Color.FromArgb(210, 180, 140),
            Color.FromArgb(143, 188, 139), Color.FromArgb(100, 149, 237),
            Color.FromArgb(221, 160, 221), Color.FromArgb(95, 158, 160),
            Color.FromArgb(255, 218, 185), Color.FromArgb(255, 160, 122),
        };

        private const float Pad = 4f;
        private const float Gap = 3f;

        /// <summary>
        /// A series as it is drawn: its settings, its colour and a copy of its points.
        /// </summary>
        private sealed class SeriesData
        {
            public Series Series;
            public Color Color;
            public double[] X;
            public double[] Y;
        }

        /// <summary>
        /// The range and main interval that an axis is drawn with.
        /// </summary>
        private struct AxisRange
        {
            public double Min;
            public double Max;
            public double Interval;
        }

        public static void Paint(Chart chart, Graphics g, Rectangle bounds)
        {
            using (SolidBrush back = new SolidBrush(chart.BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            if (bounds.Width < 20 || bounds.Height < 20)
            {
                return;
            }
            try
            {
                PaintContent(chart, g, bounds);
            }
            catch (Exception ex)
            {
                // A failed paint shows why, instead of taking the window down.
                g.ResetClip();
                g.DrawString(ex.Message, Chart.DefaultTextFont, Brushes.Red, bounds);
            }
        }

        private static void PaintContent(Chart chart, Graphics g, Rectangle bounds)
        {
            ChartArea[] areas = chart.ChartAreas.ToArray();
            Legend[] legends = chart.Legends.ToArray();
            Series[] allSeries = chart.Series.ToArray();
            RectangleF rest = new RectangleF(bounds.X + Pad, bounds.Y + Pad,
                bounds.Width - 2 * Pad, bounds.Height - 2 * Pad);

            // Legends take their width from the right edge, one beside the other.
            for (int i = 0; i < legends.Length; i++)
            {
                Legend legend = legends[i];
                if (!legend.Enabled)
                {
                    continue;
                }
                List<SeriesData> entries = new List<SeriesData>();
                for (int j = 0; j < allSeries.Length; j++)
                {
                    Series s = allSeries[j];
                    if (s.Enabled && s.IsVisibleInLegend && Pick(legends, s.Legend, l => l.Name) == legend)
                    {
                        entries.Add(new SeriesData { Series = s, Color = ColorOf(s, j) });
                    }
                }
                if (entries.Count > 0)
                {
                    float width = DrawLegend(g, legend, entries, rest);
                    rest.Width -= width + Gap;
                }
            }

            if (areas.Length == 0 || rest.Width < 20)
            {
                return;
            }
            float areaHeight = rest.Height / areas.Length;
            for (int i = 0; i < areas.Length; i++)
            {
                List<SeriesData> data = new List<SeriesData>();
                for (int j = 0; j < allSeries.Length; j++)
                {
                    Series s = allSeries[j];
                    if (s.Enabled && Pick(areas, s.ChartArea, a => a.Name) == areas[i])
                    {
                        SeriesData d = new SeriesData { Series = s, Color = ColorOf(s, j) };
                        s.Points.CopyTo(out d.X, out d.Y);
                        data.Add(d);
                    }
                }
                RectangleF box = new RectangleF(rest.X, rest.Y + i * areaHeight, rest.Width, areaHeight);
                DrawArea(g, areas[i], data, box, Math.Min(bounds.Width, bounds.Height));
            }
        }

        /// <summary>
        /// The element with this name, or the first one when no name matches.
        /// </summary>
        private static T Pick<T>(T[] items, string name, Func<T, string> nameOf) where T : class
        {
            foreach (T item in items)
            {
                if (nameOf(item) == name)
                {
                    return item;
                }
            }
            return items.Length > 0 ? items[0] : null;
        }

        private static Color ColorOf(Series s, int index)
        {
            return s.Color.IsEmpty ? SeriesColors[index % SeriesColors.Length] : s.Color;
        }

        /// <summary>
        /// Draws a legend against the right edge of the space, centred from top to bottom, and
        /// returns its width.
        /// </summary>
        private static float DrawLegend(Graphics g, Legend legend, List<SeriesData> entries, RectangleF space)
        {
            // Legend rows are always drawn in the default 8-point sans-serif font and in black,
            // while the library's Legend takes its own Font and ForeColor.
            Font font = Chart.DefaultTextFont;
            float rowHeight = font.GetHeight(g) + 2;
            float swatchWidth = 20f;
            float textWidth = 0;
            foreach (SeriesData e in entries)
            {
                textWidth = Math.Max(textWidth, g.MeasureString(e.Series.Name, font).Width);
            }
            using (Font titleFont = new Font(font, FontStyle.Bold))
            {
                SizeF titleSize = legend.Title.Length > 0 ? g.MeasureString(legend.Title, titleFont) : SizeF.Empty;
                float width = Math.Max(titleSize.Width, swatchWidth + Gap + textWidth) + 2 * Pad;
                width = Math.Min(width, space.Width / 2);
                float height = Math.Min(space.Height, titleSize.Height + entries.Count * rowHeight + 2 * Pad);
                RectangleF box = new RectangleF(space.Right - width, space.Y + (space.Height - height) / 2, width, height);

                GraphicsState state = g.Save();
                g.SetClip(box);
                if (!legend.BackColor.IsEmpty)
                {
                    using (SolidBrush back = new SolidBrush(legend.BackColor))
                    {
                        g.FillRectangle(back, box);
                    }
                }
                float y = box.Y + Pad;
                if (legend.Title.Length > 0)
                {
                    g.DrawString(legend.Title, titleFont, Brushes.Black, box.X + (box.Width - titleSize.Width) / 2, y);
                    y += titleSize.Height;
                }
                foreach (SeriesData e in entries)
                {
                    float swatchHeight = rowHeight * 0.6f;
                    using (SolidBrush swatch = new SolidBrush(e.Color))
                    {
                        g.FillRectangle(swatch, box.X + Pad, y + (rowHeight - swatchHeight) / 2, swatchWidth, swatchHeight);
                    }
                    g.DrawString(e.Series.Name, font, Brushes.Black, box.X + Pad + swatchWidth + Gap, y + 1);
                    y += rowHeight;
                }
                g.Restore(state);
                return width;
            }
        }

        private static void DrawArea(Graphics g, ChartArea area, List<SeriesData> data, RectangleF box, int chartSide)
        {
            Axis axisX = area.AxisX;
            Axis axisY = area.AxisY;
            AxisRange xr = RangeOf(axisX, data, true);
            AxisRange yr = RangeOf(axisY, data, false);
            List<CustomLabelEntry> xLabels = LabelsOf(axisX, xr);
            List<CustomLabelEntry> yLabels = LabelsOf(axisY, yr);

            // Room for the Y axis on the left and the X axis below, then the plotting rectangle.
            float yLabelWidth = 0;
            foreach (CustomLabelEntry label in yLabels)
            {
                yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(label.Text, axisY.LabelStyle.Font).Width);
            }
            float yLabelHeight = axisY.IsDrawn ? axisY.LabelStyle.Font.GetHeight(g) : 0;
            float xLabelHeight = axisX.IsDrawn && xLabels.Count > 0 ? axisX.LabelStyle.Font.GetHeight(g) : 0;
            float lastXLabelWidth = xLabels.Count > 0
                ? g.MeasureString(xLabels[xLabels.Count - 1].Text, axisX.LabelStyle.Font).Width : 0;
            float yTitleHeight = axisY.IsDrawn && axisY.Title.Length > 0 ? axisY.TitleFont.GetHeight(g) + Gap : 0;
            float xTitleHeight = axisX.IsDrawn && axisX.Title.Length > 0 ? axisX.TitleFont.GetHeight(g) + Gap : 0;
            float yTick = TickRoom(axisY, chartSide);
            float xTick = TickRoom(axisX, chartSide);

            float left = box.Left + yTitleHeight + yLabelWidth + Gap + yTick;
            float right = box.Right - Math.Max(Pad, lastXLabelWidth / 2);
            float top = box.Top + Math.Max(Pad, yLabelHeight / 2);
            float bottom = box.Bottom - xTitleHeight - xLabelHeight - Gap - xTick;
            if (right - left < 10 || bottom - top < 10)
            {
                return;
            }
            RectangleF plot = new RectangleF(left, top, right - left, bottom - top);

            if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush back = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(back, plot);
                }
            }

            GraphicsState state = g.Save();
            g.SetClip(plot);
            if (axisX.IsDrawn)
            {
                DrawGrid(g, axisX.MinorGrid, xr, GridStep(axisX.MajorGrid, xr) / 5, plot, true);
                DrawGrid(g, axisX.MajorGrid, xr, GridStep(axisX.MajorGrid, xr), plot, true);
            }
            if (axisY.IsDrawn)
            {
                DrawGrid(g, axisY.MinorGrid, yr, GridStep(axisY.MajorGrid, yr) / 5, plot, false);
                DrawGrid(g, axisY.MajorGrid, yr, GridStep(axisY.MajorGrid, yr), plot, false);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (SeriesData d in data)
            {
                DrawSeries(g, d, xr, yr, plot);
            }
            g.Restore(state);

            if (!area.BorderColor.IsEmpty)
            {
                using (Pen border = new Pen(area.BorderColor))
                {
                    g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
                }
            }
            if (axisX.IsDrawn)
            {
                DrawAxisX(g, axisX, xr, xLabels, plot, chartSide, xTick, xLabelHeight);
            }
            if (axisY.IsDrawn)
            {
                DrawAxisY(g, axisY, yr, yLabels, plot, chartSide, yTick, yLabelWidth, box);
            }
        }

        /// <summary>
        /// The axis' range: Minimum and Maximum where they are set, else the points' lowest and
        /// highest values widened to whole intervals.
        /// </summary>
        private static AxisRange RangeOf(Axis axis, List<SeriesData> data, bool isX)
        {
            double low = double.PositiveInfinity;
            double high = double.NegativeInfinity;
            foreach (SeriesData d in data)
            {
                foreach (double v in isX ? d.X : d.Y)
                {
                    if (!double.IsNaN(v) && !double.IsInfinity(v))
                    {
                        low = Math.Min(low, v);
                        high = Math.Max(high, v);
                    }
                }
            }
            if (low > high)
            {
                low = 0;
                high = 1;
            }
            bool fixedMin = !double.IsNaN(axis.Minimum) && !double.IsInfinity(axis.Minimum);
            bool fixedMax = !double.IsNaN(axis.Maximum) && !double.IsInfinity(axis.Maximum);
            double min = fixedMin ? axis.Minimum : low;
            double max = fixedMax ? axis.Maximum : high;
            if (max <= min)
            {
                if (!fixedMax)
                {
                    max = min + 1;
                }
                else if (!fixedMin)
                {
                    min = max - 1;
                }
                else
                {
                    max = min + 1;
                }
            }
            double interval = axis.Interval > 0 && !double.IsInfinity(axis.Interval)
                ? axis.Interval : NiceStep((max - min) / 5);
            // Only an automatic end is widened, from the data's own extremes: points from 12 to 47
            // give a step of 10 and a range of 10 to 50. The library's axis by default also
            // stretches its automatic range to take in zero, so the same data there would start at
            // 0.
            if (!fixedMin)
            {
                min = Math.Floor(min / interval) * interval;
            }
            if (!fixedMax)
            {
                max = Math.Ceiling(max / interval) * interval;
            }
            if (max <= min)
            {
                max = min + interval;
            }
            return new AxisRange { Min = min, Max = max, Interval = interval };
        }

        /// <summary>
        /// 1, 2 or 5 times a power of ten, the nearest at or above the given step.
        /// </summary>
        private static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw))
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / power;
            double nice = f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10;
            return nice * power;
        }

        /// <summary>
        /// The multiples of the step within the range, at most about 1000 of them.
        /// </summary>
        private static List<double> Steps(AxisRange range, double step)
        {
            List<double> result = new List<double>();
            if (!(step > 0) || double.IsInfinity(step))
            {
                return result;
            }
            double span = range.Max - range.Min;
            if (span / step > 1000)
            {
                step *= Math.Ceiling(span / step / 1000);
            }
            double first = Math.Ceiling(range.Min / step - 1e-9);
            for (int k = 0; ; k++)
            {
                double v = (first + k) * step;
                if (v > range.Max + step * 1e-9)
                {
                    break;
                }
                result.Add(Math.Abs(v) < step * 1e-9 ? 0 : v);
            }
            return result;
        }

        /// <summary>
        /// The labels along an axis: its custom labels within the range if it has any, else its
        /// numbers at each label interval.
        /// </summary>
        private static List<CustomLabelEntry> LabelsOf(Axis axis, AxisRange range)
        {
            List<CustomLabelEntry> result = new List<CustomLabelEntry>();
            if (!axis.IsDrawn)
            {
                return result;
            }
            CustomLabelEntry[] custom = axis.CustomLabels.ToArray();
            if (custom.Length > 0)
            {
                double slack = (range.Max - range.Min) * 1e-6;
                foreach (CustomLabelEntry label in custom)
                {
                    if (label.Position >= range.Min - slack && label.Position <= range.Max + slack)
                    {
                        result.Add(label);
                    }
                }
                return result;
            }
            double step = axis.LabelStyle.Interval > 0 ? axis.LabelStyle.Interval : range.Interval;
            foreach (double v in Steps(range, step))
            {
                result.Add(new CustomLabelEntry(v, v.ToString("G12", CultureInfo.CurrentCulture)));
            }
            return result;
        }

        private static double GridStep(Grid grid, AxisRange range)
        {
            return grid.Interval > 0 ? grid.Interval : range.Interval;
        }

        private static float TickLength(TickMark tick, int chartSide)
        {
            return Math.Max(2f, tick.Size / 100f * chartSide);
        }

        /// <summary>
        /// The space the axis' enabled tick marks take outside the plotting rectangle.
        /// </summary>
        private static float TickRoom(Axis axis, int chartSide)
        {
            float room = 0;
            if (axis.IsDrawn && axis.MajorTickMark.Enabled)
            {
                room = TickLength(axis.MajorTickMark, chartSide);
            }
            if (axis.IsDrawn && axis.MinorTickMark.Enabled)
            {
                room = Math.Max(room, TickLength(axis.MinorTickMark, chartSide));
            }
            return room;
        }

        /// <summary>
        /// A pen for the colour and dash style, or null where nothing is to be drawn.
        /// </summary>
        private static Pen PenFor(Color color, ChartDashStyle style, float width)
        {
            if (color.IsEmpty || color.A == 0 || style == ChartDashStyle.NotSet || width <= 0)
            {
                return null;
            }
            Pen pen = new Pen(color, width);
            switch (style)
            {
                case ChartDashStyle.Dash:
                    pen.DashStyle = DashStyle.Dash;
                    break;
                case ChartDashStyle.Dot:
                    pen.DashStyle = DashStyle.Dot;
                    break;
                case ChartDashStyle.DashDot:
                    pen.DashStyle = DashStyle.DashDot;
                    break;
                case ChartDashStyle.DashDotDot:
                    pen.DashStyle = DashStyle.DashDotDot;
                    break;
                default:
                    pen.DashStyle = DashStyle.Solid;
                    break;
            }
            return pen;
        }

        private static float MapX(double v, AxisRange r, RectangleF plot)
        {
            return Clamp(plot.Left + (v - r.Min) / (r.Max - r.Min) * plot.Width);
        }

        private static float MapY(double v, AxisRange r, RectangleF plot)
        {
            return Clamp(plot.Bottom - (v - r.Min) / (r.Max - r.Min) * plot.Height);
        }

        /// <summary>
        /// Keeps far-off points within what GDI+ can draw; the clip hides them anyway.
        /// </summary>
        private static float Clamp(double v)
        {
            return (float)Math.Max(-100000, Math.Min(100000, v));
        }

        private static void DrawGrid(Graphics g, Grid grid, AxisRange range, double step, RectangleF plot, bool vertical)
        {
            if (!grid.Enabled)
            {
                return;
            }
            using (Pen pen = PenFor(grid.LineColor, grid.LineDashStyle, 1))
            {
                if (pen == null)
                {
                    return;
                }
                foreach (double v in Steps(range, step))
                {
                    if (vertical)
                    {
                        float x = MapX(v, range, plot);
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                    }
                    else
                    {
                        float y = MapY(v, range, plot);
                        g.DrawLine(pen, plot.Left, y, plot.Right, y);
                    }
                }
            }
        }

        /// <summary>
        /// Every enabled series is drawn as a polyline with optional markers whatever its
        /// ChartType; the library draws columns, bars, areas, point-only series and the other types
        /// in their own shapes. Here only FastLine is treated apart, and only by dropping its
        /// markers.
        /// </summary>
        private static void DrawSeries(Graphics g, SeriesData d, AxisRange xr, AxisRange yr, RectangleF plot)
        {
            Series s = d.Series;
            int n = Math.Min(d.X.Length, d.Y.Length);
            PointF[] all = new PointF[n];
            bool[] valid = new bool[n];
            for (int i = 0; i < n; i++)
            {
                valid[i] = !double.IsNaN(d.X[i]) && !double.IsInfinity(d.X[i])
                    && !double.IsNaN(d.Y[i]) && !double.IsInfinity(d.Y[i]);
                if (valid[i])
                {
                    all[i] = new PointF(MapX(d.X[i], xr, plot), MapY(d.Y[i], yr, plot));
                }
            }

            // The line is broken where a value is not a finite number.
            using (Pen pen = new Pen(d.Color, Math.Max(1, s.BorderWidth)))
            {
                pen.LineJoin = LineJoin.Round;
                List<PointF> run = new List<PointF>();
                for (int i = 0; i <= n; i++)
                {
                    if (i < n && valid[i])
                    {
                        run.Add(all[i]);
                        continue;
                    }
                    if (run.Count > 1)
                    {
                        g.DrawLines(pen, run.ToArray());
                    }
                    run.Clear();
                }
            }

            if (s.MarkerStyle == MarkerStyle.None || s.ChartType == SeriesChartType.FastLine || s.MarkerSize <= 0)
            {
                return;
            }
            Color fill = s.MarkerColor.IsEmpty ? d.Color : s.MarkerColor;
            using (SolidBrush brush = new SolidBrush(fill))
            using (Pen outline = PenFor(s.MarkerBorderColor, ChartDashStyle.Solid, s.MarkerBorderWidth))
            {
                for (int i = 0; i < n; i++)
                {
                    if (valid[i])
                    {
                        DrawMarker(g, s.MarkerStyle, s.MarkerSize, all[i], brush, outline);
                    }
                }
            }
        }

        private static void DrawMarker(Graphics g, MarkerStyle style, int size, PointF at, Brush brush, Pen outline)
        {
            float h = size / 2f;
            RectangleF r = new RectangleF(at.X - h, at.Y - h, size, size);
            switch (style)
            {
                case MarkerStyle.Circle:
                    g.FillEllipse(brush, r);
                    if (outline != null)
                    {
                        g.DrawEllipse(outline, r);
                    }
                    break;
                case MarkerStyle.Square:
                    g.FillRectangle(brush, r);
                    if (outline != null)
                    {
                        g.DrawRectangle(outline, r.X, r.Y, r.Width, r.Height);
                    }
                    break;
                default:
                    // Any style other than Circle, Square and Diamond, such as Cross or the stars,
                    // is drawn as an upward triangle, whereas the library draws each marker style
                    // in its own shape.
                    PointF[] shape = style == MarkerStyle.Diamond
                        ? new[] { new PointF(at.X, at.Y - h), new PointF(at.X + h, at.Y), new PointF(at.X, at.Y + h), new PointF(at.X - h, at.Y) }
                        : new[] { new PointF(at.X, at.Y - h), new PointF(at.X + h, at.Y + h), new PointF(at.X - h, at.Y + h) };
                    g.FillPolygon(brush, shape);
                    if (outline != null)
                    {
                        g.DrawPolygon(outline, shape);
                    }
                    break;
            }
        }

        private static void DrawTicks(Graphics g, TickMark tick, AxisRange range, double step, RectangleF plot, int chartSide, bool onX)
        {
            if (!tick.Enabled)
            {
                return;
            }
            float length = TickLength(tick, chartSide);
            using (Pen pen = PenFor(tick.LineColor, tick.LineDashStyle, 1))
            {
                if (pen == null)
                {
                    return;
                }
                foreach (double v in Steps(range, step))
                {
                    if (onX)
                    {
                        float x = MapX(v, range, plot);
                        g.DrawLine(pen, x, plot.Bottom, x, plot.Bottom + length);
                    }
                    else
                    {
                        float y = MapY(v, range, plot);
                        g.DrawLine(pen, plot.Left - length, y, plot.Left, y);
                    }
                }
            }
        }

        private static void DrawAxisX(Graphics g, Axis axis, AxisRange range, List<CustomLabelEntry> labels,
            RectangleF plot, int chartSide, float tickRoom, float labelHeight)
        {
            using (Pen line = PenFor(axis.LineColor, axis.LineDashStyle, 1))
            {
                if (line != null)
                {
                    g.DrawLine(line, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                }
            }
            double major = GridStep(axis.MajorTickMark, range);
            DrawTicks(g, axis.MinorTickMark, range, axis.MinorTickMark.Interval > 0 ? axis.MinorTickMark.Interval : major / 5, plot, chartSide, true);
            DrawTicks(g, axis.MajorTickMark, range, major, plot, chartSide, true);

            float y = plot.Bottom + tickRoom + Gap;
            using (SolidBrush brush = new SolidBrush(axis.LabelStyle.ForeColor))
            {
                // Every label is drawn at its position with no check for overlap, whereas the
                // library's axis by default shrinks, staggers or angles crowded labels so they
                // fit.
                foreach (CustomLabelEntry label in labels)
                {
                    float width = g.MeasureString(label.Text, axis.LabelStyle.Font).Width;
                    g.DrawString(label.Text, axis.LabelStyle.Font, brush, MapX(label.Position, range, plot) - width / 2, y);
                }
            }
            if (axis.Title.Length > 0)
            {
                float width = g.MeasureString(axis.Title, axis.TitleFont).Width;
                // The title is always black here; the library's Axis colours it with its
                // TitleForeColor.
                g.DrawString(axis.Title, axis.TitleFont, Brushes.Black,
                    plot.Left + (plot.Width - width) / 2, y + labelHeight + Gap);
            }
        }

        private static void DrawAxisY(Graphics g, Axis axis, AxisRange range, List<CustomLabelEntry> labels,
            RectangleF plot, int chartSide, float tickRoom, float labelWidth, RectangleF box)
        {
            using (Pen line = PenFor(axis.LineColor, axis.LineDashStyle, 1))
            {
                if (line != null)
                {
                    g.DrawLine(line, plot.Left, plot.Top, plot.Left, plot.Bottom);
                }
            }
            double major = GridStep(axis.MajorTickMark, range);
            DrawTicks(g, axis.MinorTickMark, range, axis.MinorTickMark.Interval > 0 ? axis.MinorTickMark.Interval : major / 5, plot, chartSide, false);
            DrawTicks(g, axis.MajorTickMark, range, major, plot, chartSide, false);

            float right = plot.Left - tickRoom - Gap;
            float half = axis.LabelStyle.Font.GetHeight(g) / 2;
            using (SolidBrush brush = new SolidBrush(axis.LabelStyle.ForeColor))
            {
                foreach (CustomLabelEntry label in labels)
                {
                    float width = g.MeasureString(label.Text, axis.LabelStyle.Font).Width;
                    g.DrawString(label.Text, axis.LabelStyle.Font, brush, right - width, MapY(label.Position, range, plot) - half);
                }
            }
            if (axis.Title.Length > 0)
            {
                // The title reads upwards, centred on the plotting rectangle's height.
                SizeF size = g.MeasureString(axis.Title, axis.TitleFont);
                GraphicsState state = g.Save();
                g.TranslateTransform(box.Left, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(axis.Title, axis.TitleFont, Brushes.Black, -size.Width / 2, 0);
                g.Restore(state);
            }
        }
    }
}
