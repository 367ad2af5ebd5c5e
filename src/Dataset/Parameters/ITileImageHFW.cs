/*
 * A dataset parameter that holds the tile image HFW as a double.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface ITileImageHFW : IDataSetParameter
    {
        double Value { get; set; }
    }
}
