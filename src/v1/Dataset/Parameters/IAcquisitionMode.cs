using System.Collections.Generic;

namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Definition of a data set parameter that defines the acquisition mode of a system e.g. XRF, WDS, EDS
    /// </summary>
    public interface IAcquisitionMode : IDataSetParameter
    {
        /// <summary>
        /// Returns the mode of the acquisition parameters. This value must be part of the list created when <see cref="GetAvailableAcquisitionModes"/>
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Returns a list of all available acquisition modes e.g. XRF, WDS, EDX, EBSD
        /// </summary>
        /// <remarks>
        /// The list of available acquisition modes are constant for each implementation instance. The value is internal accessable by <see cref="IDataset"/>
        /// </remarks>
        IList<string> GetAvailableAcquisitionModes();
    }
}
