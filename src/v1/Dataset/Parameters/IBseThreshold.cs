namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Definition of a data set parameter that defines BSE threshold of an acquisition
    /// </summary>
    public interface IBseThreshold : IDataSetParameter
    {
        /// <summary>
        /// BSE threshold for XRF acquisition
        /// </summary>
        double Value { get; set; }
    }
}
