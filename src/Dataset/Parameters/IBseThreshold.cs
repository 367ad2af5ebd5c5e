/*
 * A dataset parameter that holds the BSE threshold as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IBseThreshold : IDataSetParameter
    {
        double Value { get; set; }
    }
}
