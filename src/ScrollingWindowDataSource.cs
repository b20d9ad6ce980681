using KillerService;
using System.Collections.Generic;
using System.Linq;

namespace PriraRio
{
  /// <summary>
  /// Chart source holding a fixed number of points, each the average of a block of raw samples
  /// divided by 1,000,000, stored oldest first. _dSum tracks the total of the stored Values.
  /// </summary>
  public class ScrollingWindowDataSource : IScrollingWindowDataSource
  {
    private string _strSeriesName = "";
    private string _strItemName = "";
    readonly private object _oLockListData = new object();
    private List<INumericItem> _listData = new List<INumericItem>();
    private StatisticsGraphingSamplesHelper _statisticsGraphingSamplesHelper;
    private double _dSum;

    public ScrollingWindowDataSource(StatisticsGraphingSamplesHelper statisticsGraphingSamplesHelper, string strSeriesName, string strItemName)
    {
      _strItemName = strItemName;
      _strSeriesName = strSeriesName;
      // An empty series name falls back to the item name. A null name is kept as null.
      if (_strSeriesName == "")
      {
        _strSeriesName = _strItemName;
      }
      _statisticsGraphingSamplesHelper = statisticsGraphingSamplesHelper;
    }

    #region PRIVATE METHODS

    /// <summary>
    /// Front inserts break the order, so Argument is rebuilt as 0..Count-1, oldest first.
    /// </summary>
    private void ReNumberListData()
    {

      int nNum = 0;
      lock (_oLockListData)
      {
        foreach (var numericItem in _listData)
        {
          numericItem.Argument = nNum++;
        }
      }
    }

    private void UpdateSeriesNameInListData(string strSeriesName)
    {
      lock (_oLockListData)
      {
        foreach (var numericItem in _listData)
        {
          numericItem.SeriesName = strSeriesName;
        }
      }
    }

    private void AddDataFromNumberListData(NumberList numberListData, string strSeriesName)
    {

      // Zero or less means no point is added. The item is due when the helper's counter for its
      // name reaches the window.
      int nSamplesToAverage = _statisticsGraphingSamplesHelper.GetSamplesToAverage(_strItemName);
      if (nSamplesToAverage > 0)
      {
        // There must be strictly more samples than the window. Equal counts add nothing.
        if (numberListData.Count > nSamplesToAverage)
        {
          //Find the last n items in numberListData
          List<long> listData = numberListData.Newest(nSamplesToAverage);

          //Find the average of those items
          double dAverage = listData.Average();

          lock (_oLockListData)
          {
            //Add the average
            _listData.Add(new NumericItem(0, dAverage / 1000000, _strSeriesName));
            // Example: an average of 2,500,000 adds 2.5 to both the list and the sum.
            _dSum = _dSum + (dAverage / 1000000);
            //Keep the list length the same as the number of points we want to 
            //graph
            if (_listData.Count > _statisticsGraphingSamplesHelper.DesiredGraphPoints)
            {
              // Subtract the dropped value so _dSum still equals the sum of what remains.
              _dSum = _dSum - _listData[0].Value;
              _listData.RemoveAt(0);
            }
            //Fill the list up to the size of the number of points we want to graph
            while (_listData.Count < _statisticsGraphingSamplesHelper.DesiredGraphPoints)
            {
              // Zero padding fills the front up to the desired length and leaves _dSum unchanged.
              _listData.Insert(0, new NumericItem(0, 0, _strSeriesName));
            }
          }
          //Re-number the data
          ReNumberListData();
          // Every item takes the name passed in here. The _strSeriesName field and SeriesName keep
          // the constructor value.
          UpdateSeriesNameInListData(strSeriesName);
        }
      }
    }
    #endregion //PRIVATE METHODS
    #region IScrollingWindowDataSource IMPLEMENTATION

    /// <summary>
    /// Rebuilds from scratch by walking newest to oldest and averaging non-overlapping blocks.
    /// Example: 7 samples with a window of 3 give blocks [6,5,4] and [3,2,1] by index, and sample 0
    /// is dropped as a partial block.
    /// </summary>
    public void RefreshDataSource(NumberList numberListData, string strSeriesName, string strItemName)
    {
      lock (_oLockListData)
      {
        // The list is cleared even when the window setting prevents any rebuild, which leaves it
        // empty.
        _listData.Clear();
      }
      _dSum = 0;

      int nSamplesToAverage = _statisticsGraphingSamplesHelper.SamplesToAverage;
      int nSamplesToInspect = _statisticsGraphingSamplesHelper.SamplesToInspect;
      //If 0, don't gather data
      if (nSamplesToAverage > 0)
      {
        if (numberListData.Count > nSamplesToAverage)
        {
          List<long> listData = numberListData.GetList();
          NumberList nl = new NumberList(nSamplesToAverage, false);
          int nCountTempCalc = 0;

          for (int nIndex = listData.Count - 1; nIndex >= 0; nIndex--)
          {
            long nData = listData[nIndex];

            //Only average the last few measurements
            if (nCountTempCalc < nSamplesToAverage)
            {
              nl.Add(nData);
              nCountTempCalc++;
            }
            if (nCountTempCalc >= nSamplesToAverage)
            {
              lock (_oLockListData)
              {
                _listData.Insert(0, new NumericItem(0, nl.Average() / 1000000, _strSeriesName));
                _dSum = _dSum + (nl.Average() / 1000000);
                nl.Clear();
                nCountTempCalc = 0;

                //Stop when we've gathered enough data
                if (_listData.Count >= _statisticsGraphingSamplesHelper.DesiredGraphPoints)
                {
                  // Samples older than the last needed block are never read.
                  break;
                }
              }
            }
          }

          lock (_oLockListData)
          {
            //Make sure there are as many samples as we want
            while (_listData.Count < _statisticsGraphingSamplesHelper.DesiredGraphPoints)
            {
              _listData.Insert(0, new NumericItem(0, 0, _strSeriesName));
            }
          }

          ReNumberListData();
          UpdateSeriesNameInListData(strSeriesName);
        }
      }
    }

    public void UpdateDataSource(NumberList numberListData, string strSeriesName, string strItemName)
    {
      AddDataFromNumberListData(numberListData, strSeriesName);
    }

    /// <summary>
    /// Returns a copy of the list taken under the lock, so later updates leave what the caller
    /// holds alone.
    /// </summary>
    public List<INumericItem> GetDataSource()
    {
      List<INumericItem> listChartData;
      lock (_oLockListData)
      {
        listChartData = new List<INumericItem>(_listData);
      }
      return listChartData;
    }

    /// <summary>
    /// Adds at most one new point before returning the list.
    /// </summary>
    public List<INumericItem> GetDataSource(NumberList numberListData, string strSeriesName, string strItemName)
    {
      UpdateDataSource(numberListData, strSeriesName, strItemName);
      return GetDataSource();
    }

    public string SeriesName
    {
      get
      {
        return _strSeriesName;
      }
    }

    public string ItemName
    {
      get
      {
        return _strItemName;
      }
    }

    public double Sum()
    {
      return _dSum;
    }

    public double MaxValue()
    {
      double dMaxValue = 0;
      lock (_oLockListData)
      {
        if (_listData.Count > 0)
        {
          // Returns 0 when the list is empty.
          dMaxValue = _listData.Max(numericItem => numericItem.Value);
        }
      }

      return dMaxValue;
    }
    public void Dump()
    {
      DumpDataSource(GetDataSource());
    }

    private void DumpDataSource(List<INumericItem> listChartData)
    {
      foreach (var numericItem in listChartData)
      {
      }
    }
    #endregion//IScrollingWindowDataSource IMPLEMENTATION

  }
}
