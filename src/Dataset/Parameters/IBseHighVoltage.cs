/*
 * A dataset parameter that holds the BSE high voltage as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IBseHighVoltage : IDataSetParameter
    {
        double Value { get; set; }
    }
}
