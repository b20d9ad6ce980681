/*
 * Declares a source that turns a NumberList into numeric chart items for a named series and item,
 * either refreshing or updating its held data, and reports their sum and maximum.
 */
using System.Collections.Generic;
using KillerService;

namespace PriraRio
{
    public interface IScrollingWindowDataSource
    {
        void RefreshDataSource(NumberList numberListData, string strSeriesName, string strItemName);
        void UpdateDataSource(NumberList numberListData, string strSeriesName, string strItemName);
        List<INumericItem> GetDataSource();
        List<INumericItem> GetDataSource(NumberList numberListData, string strSeriesName, string strItemName);
        double Sum();
        double MaxValue();
        string SeriesName { get; }
        string ItemName { get; }
        void Dump();
    }
}
