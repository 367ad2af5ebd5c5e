/*
 * A dataset parameter that holds the processing recipe as a string.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IProcessingRecipe : IDataSetParameter
    {
        string Value { get; set; }
    }
}
