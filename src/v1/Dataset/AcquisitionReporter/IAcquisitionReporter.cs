using System;
namespace Fenvaza.Interface.v1.Dataset.AcquisitionReporter
{

    /// <summary>
    /// Definition of the states whether the acquisition is idle or active
    /// </summary>
    public enum AcquisitionState
    {
        /// <summary>
        /// Required state of a newly created dataset's reporter, as checked by the reporter tests.
        /// </summary>
        Idle,

        /// <summary>
        /// An acquisition is in progress.
        /// </summary>
        Running,

        /// <summary>
        /// A stop was requested and the acquisition has not yet ended.
        /// </summary>
        Stopping,

        /// <summary>
        /// The acquisition ended because of a stop.
        /// </summary>
        Stopped,

        /// <summary>
        /// The acquisition failed.
        /// </summary>
        Error
    }

    /// <summary>
    /// Continuous reports of the acquisition process.
    /// </summary>
    public interface IAcquisitionReporter
    {
        /// <summary>
        /// Can provide current started or completed.
        /// </summary>
        AcquisitionState AcquisitionState { get; }

        /// <summary>
        /// Raised when the state of the active acquisition has changed to anything
        /// </summary>
        event EventHandler StateChanged;

        /// <summary>
        /// When available, the time when the whole acqusition is expected to end.
        /// </summary>
        TimeSpan EstimatedTime { get; }

        /// <summary>
        /// Raised when the estimated time for the acquisition changes
        /// </summary>
        event EventHandler EstimatedTimeChanged;

        /// <summary>
        /// When available, the expected time untill the acqusition will be finished.
        /// </summary>
        TimeSpan EstimatedTimeLeft { get; }

        /// <summary>
        /// Raised when the estimated time left for the acquisition changes
        /// </summary>
        event EventHandler EstimatedTimeLeftChanged;

        /// <summary>
        /// A string describing pecisely what is current happening.
        /// </summary>
        string Description { get; }
        
        /// <summary>
        /// Raised when the description has changed
        /// </summary>
        event EventHandler DescriptionChanged;
    }
}
