/*
 * Turns a stream of raw speed samples into a queue of paired display entries that a consumer
 * drains with GetData, which returns null when the queue is empty. Each AddData call enqueues a
 * real entry whose smoothed value is the mean of the new and previous raw values, then a non-real
 * entry with Value -1 whose smoothed value is the new raw value. For example, adding 100 and then
 * 200 queues (100, 50), (-1, 100), (200, 150) and (-1, 200).
 */
using System;
using System.Collections.Generic;


namespace PriraRio
{
	//--------------------------------------------------------------------------------
	//--------------------------------------------------------------------------------
	public class SpeedometerData
	{
		private readonly Int64 _lValue;
		private readonly Int64 _lValueSmoothed;
		private readonly DateTime _dateTimeStamp;
		private readonly bool _bReal;

		public Int64 Value { get { return _lValue; } }
		public Int64 ValueSmoothed { get { return _lValueSmoothed; } }
		public DateTime TimeStamp { get { return _dateTimeStamp; } }
		public bool Real { get { return _bReal; } }

		//--------------------------------------------------------------------------------
		public SpeedometerData(Int64 lValue, Int64 lValueSmoothed, bool bReal)
		{
			// The stamp is the local time when the entry is built, not when the sample was
			// measured.
			this._dateTimeStamp = DateTime.Now;
			this._lValue = lValue;
			this._lValueSmoothed = lValueSmoothed;
			this._bReal = bReal;
		}
	}

	//--------------------------------------------------------------------------------
	//--------------------------------------------------------------------------------
	public class SpeedControl_SpeedometerData
	{
		private SpeedometerData				_speedometerDataLast;
		private Queue<SpeedometerData>		_queueSpeedometerData = new Queue<SpeedometerData>();

		private bool						_bFirstTime = true;

		//--------------------------------------------------------------------------------
		public SpeedControl_SpeedometerData() { }

		//--------------------------------------------------------------------------------
		public SpeedometerData GetData()
		{
			SpeedometerData data = null;
			try
			{
				if (this._queueSpeedometerData.Count > 0)
				{
					data = this._queueSpeedometerData.Dequeue();
				}
			}
			catch { }

			return data;
		}

		//--------------------------------------------------------------------------------
		public void AddData(Int64 lValue)
		{
			if (this._bFirstTime)
			{
				// With no earlier sample, the first smoothed value is half the raw value, as if
				// the previous sample were 0; for example, 101 gives 50 because integer division
				// truncates.
				this._speedometerDataLast = new SpeedometerData(lValue, lValue / 2, true);
				this._queueSpeedometerData.Enqueue(new SpeedometerData(lValue, lValue / 2, true));
				// The non-real entry carries -1 as its Value and the raw value as its smoothed
				// value.
				this._queueSpeedometerData.Enqueue(new SpeedometerData(-1, lValue, false));

				this._bFirstTime = false;
			}
			else
			{
				// Only the previous raw Value is read, so smoothing always averages the last two
				// samples and never builds on older ones.
				Int64 lValueLast = this._speedometerDataLast.Value;

				this._queueSpeedometerData.Enqueue(new SpeedometerData(lValue, (lValue + lValueLast) / 2, true));
				this._queueSpeedometerData.Enqueue(new SpeedometerData(-1, lValue, false));

				// The stored copy matches the real entry just queued but is a separate object with
				// its own timestamp.
				this._speedometerDataLast = new SpeedometerData(lValue, (lValue + lValueLast) / 2, true);
			}
		}
	}
}
