using System.Collections.Generic;
using System.Linq;

namespace KillerService
{
    /// <summary>
    /// List of samples, oldest first. With bLimitSize set it keeps at most iMaxCount samples and
    /// drops the oldest when a new one is added; otherwise iMaxCount only sizes the list.
    /// </summary>
    public class NumberList
    {
        private readonly List<long> _listNumbers;
        private readonly int _iMaxCount;
        private readonly bool _bLimitSize;

        public NumberList(int iMaxCount, bool bLimitSize)
        {
            _iMaxCount = iMaxCount;
            _bLimitSize = bLimitSize;
            _listNumbers = new List<long>(iMaxCount > 0 ? iMaxCount : 0);
        }

        public int Count => _listNumbers.Count;

        public void Add(long lNumber)
        {
            _listNumbers.Add(lNumber);
            if (_bLimitSize && _listNumbers.Count > _iMaxCount)
            {
                _listNumbers.RemoveAt(0);
            }
        }

        public void Clear()
        {
            _listNumbers.Clear();
        }

        /// <summary>
        /// 0 for an empty list.
        /// </summary>
        public double Average()
        {
            return _listNumbers.Count > 0 ? _listNumbers.Average() : 0;
        }

        /// <summary>
        /// A copy, oldest first.
        /// </summary>
        public List<long> GetList()
        {
            return new List<long>(_listNumbers);
        }

        /// <summary>
        /// The newest iCount samples, oldest of them first; all of them when fewer are held.
        /// </summary>
        public List<long> Newest(int iCount)
        {
            return _listNumbers.Skip(System.Math.Max(0, _listNumbers.Count - iCount)).ToList();
        }
    }
}
