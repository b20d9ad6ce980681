// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraGauges.Base
{
    /// <summary>
    /// A gauge that a GaugeControl holds and draws.
    /// </summary>
    public interface IGauge
    {
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    /// <summary>
    /// A point in a gauge's own coordinate units.
    /// </summary>
    public struct PointF2D
    {
        public PointF2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }

    /// <summary>
    /// A part of a gauge that tells its owner when its drawing changes, so the control repaints.
    /// </summary>
    public abstract class GaugePart
    {
        internal Action Changed;

        protected void OnChanged()
        {
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// The parts a gauge element holds; each added part reports its changes to the owner.
    /// </summary>
    public class GaugeList<T> : Collection<T>
    {
        private readonly Action _onChanged;

        internal GaugeList(Action onChanged)
        {
            _onChanged = onChanged;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ((GaugePart)(object)item).Changed = _onChanged;
            _onChanged();
        }
    }
}
