/*
 * A dataset parameter that holds the BSE dwell time as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IBseDwellTime : IDataSetParameter
    {
        double Value { get; set; }
    }
}
