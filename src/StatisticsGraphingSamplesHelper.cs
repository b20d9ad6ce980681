/*
 * Decides, for each named series, on which polling ticks a graph point should be produced, so that
 * a time window of samples fits a target number of points. The three settings feed
 * UpdateSamplesToAverage, which derives SamplesToInspect (samples in the window) and
 * SamplesToAverage (samples per point). Each name holds a counter that HandleInterval advances
 * once per tick and GetSamplesToAverage reads. Add, Remove, Clear and TrimTo manage which names
 * exist. All counter access goes through one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraRio
{
    public class StatisticsGraphingSamplesHelper : IDisposable
    {
        int _iDesiredGraphPoints = 60;
        int _iTimePeriodInSeconds = 30;
        int _iPollIntervalInMS = 500;
        /// <summary>
        /// Stays 0 if the poll interval is not positive when UpdateSamplesToAverage runs.
        /// </summary>
        int _iSamplesToInspect = 0;
        int _iSamplesToAverage = 1;

        private bool disposed;

        readonly object _oLockDictNameToSampleCountToNextAverage = new object();
        Dictionary<string, int> _dictNameToSampleCountToNextAverage = new Dictionary<string, int>();

        public StatisticsGraphingSamplesHelper(int iDesiredGraphPoints, int iTimePeriodInSeconds, int iPollIntervalInMS)
        {
            _iDesiredGraphPoints = iDesiredGraphPoints;
            _iTimePeriodInSeconds = iTimePeriodInSeconds;
            _iPollIntervalInMS = iPollIntervalInMS;

            UpdateSamplesToAverage();
        }

        public int DesiredGraphPoints
        {
            get => _iDesiredGraphPoints;
            set
            {
                _iDesiredGraphPoints = value;

                UpdateSamplesToAverage();
            }

        }

        public int PollInterval
        {
            get => _iPollIntervalInMS;
            set
            {
                _iPollIntervalInMS = value;
                UpdateSamplesToAverage();
            }

        }

        public int Graph_TimePeriodInSeconds
        {
            get => _iTimePeriodInSeconds;
            set
            {
                _iTimePeriodInSeconds = value;
                UpdateSamplesToAverage();
            }

        }

        public int SamplesToInspect => _iSamplesToInspect;
        public int SamplesToAverage => _iSamplesToAverage;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only records that disposal happened; the class holds no disposable fields.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Note disposing has been done.
                disposed = true;
            }
        }

        public void Clear()
        {
            lock (_oLockDictNameToSampleCountToNextAverage)
            {
                _dictNameToSampleCountToNextAverage.Clear();
            }
        }

        /// <summary>
        /// Both steps use integer division. Example: 30 s at 500 ms gives 60 samples to inspect,
        /// and 60 desired points gives 1 sample per point; 60 s at 1000 ms with 25 points gives 60
        /// / 25 = 2. A non-positive poll interval or point count leaves the previous value in
        /// place.
        /// </summary>
        private void UpdateSamplesToAverage()
        {
            if (PollInterval > 0)
            {
                _iSamplesToInspect = (Graph_TimePeriodInSeconds * 1000) / (PollInterval);
            }

            if (_iDesiredGraphPoints > 0)
            {
                _iSamplesToAverage = _iSamplesToInspect / _iDesiredGraphPoints;
            }
        }

        public void Add(string strName)
        {
            lock (_oLockDictNameToSampleCountToNextAverage)
            {
                // An existing name keeps its counter, so adding it again does not restart its
                // cycle.
                if (!_dictNameToSampleCountToNextAverage.ContainsKey(strName))
                {
                    _dictNameToSampleCountToNextAverage[strName] = 0;
                }
            }
        }

        public void Remove(string strName)
        {
            lock (_oLockDictNameToSampleCountToNextAverage)
            {
                if (_dictNameToSampleCountToNextAverage.ContainsKey(strName))
                {
                    _dictNameToSampleCountToNextAverage.Remove(strName);
                }
            }
        }

        /// <summary>
        /// Returns the counter once it has reached SamplesToAverage, and 0 before that or for an
        /// unknown name. With SamplesToAverage 1, successive ticks after Add read 0, 1, 0, 1.
        /// </summary>
        public int GetSamplesToAverage(string strName)
        {
            int iType = 0;

            lock (_oLockDictNameToSampleCountToNextAverage)
            {
                if(_dictNameToSampleCountToNextAverage.TryGetValue(strName, out iType))
                {
                    if (iType < _iSamplesToAverage) iType = 0;
                }
            }

            return iType;
        }

        // Is intended to be run once per full set of values
        public void HandleInterval()
        {
            lock (_oLockDictNameToSampleCountToNextAverage)
            {
                // Get a list of the keys
                List<string> listKeyTemps = _dictNameToSampleCountToNextAverage.Keys.ToList();
                foreach (string strKeyTemp in listKeyTemps)
                {
                    _dictNameToSampleCountToNextAverage[strKeyTemp]++;
                    // Each counter cycles through the values 0 to SamplesToAverage, that is
                    // SamplesToAverage + 1 ticks, before it resets.
                    if (_dictNameToSampleCountToNextAverage[strKeyTemp] > _iSamplesToAverage)
                    {
                        _dictNameToSampleCountToNextAverage[strKeyTemp] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only the names that appear in listNames; names in the list that are not tracked
        /// are not added. It works on a copy so the live dictionary is not modified while its keys
        /// are enumerated.
        /// </summary>
        public void TrimTo(List<string> listNames)
        {
            lock (_oLockDictNameToSampleCountToNextAverage)
            {
                Dictionary<string, int> dictNameToSampleCountToNextAverageForRemoval = new Dictionary<string, int>(_dictNameToSampleCountToNextAverage);

                foreach (string strName in listNames)
                {
                    dictNameToSampleCountToNextAverageForRemoval.Remove(strName);
                }

                foreach (string strName in dictNameToSampleCountToNextAverageForRemoval.Keys)
                {
                    _dictNameToSampleCountToNextAverage.Remove(strName);
                }
            }
        }
    }
}
