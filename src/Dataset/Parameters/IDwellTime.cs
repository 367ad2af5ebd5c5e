/*
 * A dataset parameter that holds a dwell time as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IDwellTime : IDataSetParameter
    {
        double Value { get; set; }
    }
}
