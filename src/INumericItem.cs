/*
 * Declares one chart data point: a numeric argument and value tagged with its series name.
 */
namespace PriraRio
{
    public interface INumericItem
    {
        double Argument { get; set; }
        double Value { get; set; }
        string SeriesName { get; set; }
    }
}
