/*
 * A dataset parameter that holds the system type as a string.
 */
namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface ISystemType : IDataSetParameter
    {
        string Value { get; set; }
    }
}
