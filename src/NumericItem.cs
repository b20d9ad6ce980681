/*
 * Holds a single chart point. Its property names match the data members CustomChart binds, and
 * SeriesName picks the series the point joins.
 */
using DevExpress.XtraEditors;
using System.ComponentModel.Design;


namespace PriraRio
{
    public class NumericItem : INumericItem  
    {
        public NumericItem(double dArgument, double dValue, string strSeriesName)
        {
            this.Argument = dArgument;
            this.Value = dValue;
            this. SeriesName= strSeriesName;
        }
        public double Argument { get; set; }
        public double Value { get; set; }
        public string SeriesName { get; set; }
      
    }
}
