namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Definition of a common parameter that can be related to a data set
    /// </summary>
    /// <remarks>
    /// In order to provide validation and should basic uis, parameters must be created prior to setup. The parameters are not valid if setup has not run or a parameter value is faulty.
    /// At the moment parameters should be exposed in the fenvaza and should be de-exposed in the structured parameter.
    /// </remarks>
    public interface IDataSetParameters
    {
        /// <summary>
        /// Dwell time parameter
        /// </summary>
        IDwellTime DwellTime { get; }

        /// <summary>
        /// Element parameter
        /// </summary>
        IElements Elements { get; }

        /// <summary>
        /// Acquisition mode parameter
        /// </summary>
        IAcquisitionMode AcquisitionMode { get; }

        /// <summary>
        /// X-Ray spacing parameter
        /// </summary>
        IXRaySpacing XRaySpacing { get; }

        /// <summary>
        /// Grainsize parameter
        /// </summary>
        IGrainSize GrainSize { get; }

        /// <summary>
        /// BSE threshold parameter
        /// </summary>
        IBseThreshold BseThreshold { get; }

        /// <summary>
        /// Returns if all parameters are valid
        /// </summary>
        bool IsValid { get; }
    }
}
