namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Data set parameter holding the X-Ray spacing of an acquisition.
    /// </summary>
    public interface IXRaySpacing : IDataSetParameter
    {
        /// <summary>
        /// X-Ray spacing for XRF acquisition
        /// </summary>
        double Value { get; set; }
    }
}
