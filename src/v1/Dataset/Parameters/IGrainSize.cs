namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Definition of a data set parameter set desired grain size during acquisitions
    /// </summary>
    public interface IGrainSize : IDataSetParameter
    {
        /// <summary>
        /// Grainsize for XRF acquisition
        /// </summary>
        double Value { get; set; }
    }
}
