using System.Collections.Generic;

namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Definition of a data set parameter that defines wanted elements of the acquisition
    /// </summary>
    public interface IElements : IDataSetParameter
    {
        /// <summary>
        /// Sets elements of the parameter e.g. symbols
        /// </summary>
        /// <param name="elements">
        /// List of symbolic element names. Leave it null to set empty element bag.
        /// </param>
        void SetElements(List<string> elements);

        /// <summary>
        /// Gets the list of element of the parameter e.g. symbols
        /// </summary>
        /// <returns>
        /// A list of symbolic element names. Do no modify the list. Use <see cref="SetElements(List{string})"/> to set element names.
        /// </returns>
        List<string> GetElements();
    }
}
