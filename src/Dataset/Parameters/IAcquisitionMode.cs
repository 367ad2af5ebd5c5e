/*
 * An acquisition mode parameter held as a string, with a method that lists the available modes.
 */
using System.Collections.Generic;

namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IAcquisitionMode : IDataSetParameter
    {
        string Value { get; set; }
        IList<string> GetAvailableAcquisitionModes();
    }
}
