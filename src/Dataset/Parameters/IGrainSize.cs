/*
 * A dataset parameter that holds the grain size as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IGrainSize : IDataSetParameter
    {
        double Value { get; set; }
    }
}
