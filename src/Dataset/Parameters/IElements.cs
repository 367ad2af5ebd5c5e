/*
 * An element list parameter that is written and read as a whole list of strings instead of through
 * a Value property.
 */
using System.Collections.Generic;

namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IElements : IDataSetParameter
    {
        void SetElements(List<string> elements);
        List<string> GetElements();
    }
}
