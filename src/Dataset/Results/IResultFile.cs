/*
 * A result file reference made of a name and a file string.
 */
namespace Fenvaza.Interface.Dataset.Results
{
    public interface IResultFile
    {
        string Name { get; }
        string File { get; }
    }
}
