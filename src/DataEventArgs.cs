using System;

namespace KillerTypes
{
    /// <summary>
    /// Event arguments that carry one value, such as a column number, a checked state or a
    /// control's ID.
    /// </summary>
    public class DataEventArgs<T> : EventArgs
    {
        public DataEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
