// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A chart area, series or legend: its name, and the chart it belongs to, which every change
    /// repaints.
    /// </summary>
    public abstract class ChartNamedElement
    {
        private string name = "";

        internal Chart Owner { get; set; }

        public string Name
        {
            get { return name; }
            set { name = value ?? ""; Changed(); }
        }

        internal void Changed()
        {
            Chart chart = Owner;
            if (chart != null)
            {
                chart.RequestRepaint();
            }
        }
    }

    /// <summary>
    /// A list of chart areas, series or legends, reached by index or by name. Every change
    /// repaints the owning chart. Access is locked, so painting can take a copy while another
    /// thread changes the list.
    /// </summary>
    public abstract class ChartNamedElementCollection<T> where T : ChartNamedElement
    {
        private readonly List<T> items = new List<T>();
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public int Count
        {
            get { lock (items) { return items.Count; } }
        }

        public T this[int index]
        {
            get { lock (items) { return items[index]; } }
        }

        /// <summary>
        /// The element with this name; throws ArgumentException when there is none.
        /// </summary>
        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return item;
            }
        }

        public void Add(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            lock (items)
            {
                items.Add(item);
            }
            item.Owner = chart;
            chart.RequestRepaint();
        }

        public void RemoveAt(int index)
        {
            T item;
            lock (items)
            {
                item = items[index];
                items.RemoveAt(index);
            }
            item.Owner = null;
            chart.RequestRepaint();
        }

        public void Clear()
        {
            T[] old = ToArray();
            lock (items)
            {
                items.Clear();
            }
            foreach (T item in old)
            {
                item.Owner = null;
            }
            chart.RequestRepaint();
        }

        internal T FindByName(string name)
        {
            lock (items)
            {
                foreach (T item in items)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        internal T[] ToArray()
        {
            lock (items)
            {
                return items.ToArray();
            }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart)
        {
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart)
        {
        }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart)
        {
        }
    }
}
