namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Definition of a data set parameter that defines the dwell time of an acquisition
    /// </summary>
    public interface IDwellTime : IDataSetParameter
    {
        /// <summary>
        /// The current dwell time
        /// </summary>
        double Value { get; set; }
    }
}
