// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono ships only a non-working shell of it. Written from this program's callers; draws with GDI+.
using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A list of chart areas, series or legends, reached by index or by name. Every change
    /// repaints the owning chart. Access is locked, so painting can take a copy while another
    /// thread changes the list.
    /// </summary>
    public abstract class ChartNamedElementCollection<T> where T : class
    {
        private readonly List<T> items = new List<T>();
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        internal abstract string NameOf(T item);

        internal abstract void SetOwner(T item, Chart owner);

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
            SetOwner(item, chart);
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
            SetOwner(item, null);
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
                SetOwner(item, null);
            }
            chart.RequestRepaint();
        }

        internal T FindByName(string name)
        {
            lock (items)
            {
                foreach (T item in items)
                {
                    if (NameOf(item) == name)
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

        internal override string NameOf(ChartArea item)
        {
            return item.Name;
        }

        internal override void SetOwner(ChartArea item, Chart owner)
        {
            item.Owner = owner;
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart)
        {
        }

        internal override string NameOf(Series item)
        {
            return item.Name;
        }

        internal override void SetOwner(Series item, Chart owner)
        {
            item.Owner = owner;
        }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart)
        {
        }

        internal override string NameOf(Legend item)
        {
            return item.Name;
        }

        internal override void SetOwner(Legend item, Chart owner)
        {
            item.Owner = owner;
        }
    }
}
