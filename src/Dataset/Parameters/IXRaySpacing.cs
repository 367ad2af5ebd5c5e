/*
 * A dataset parameter that holds the X-ray spacing as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IXRaySpacing : IDataSetParameter
    {
        double Value { get; set; }
    }
}
