/*
 * Reports an acquisition's progress: its state, the estimated total and remaining time, and a
 * description. Each value has its own event, raised when that value changes, so callers can follow
 * progress without polling.
 */
using System;

namespace Fenvaza.Interface.Dataset.AcquisitionReporter
{
    public interface IAcquisitionReporter
    {
        AcquisitionState AcquisitionState { get; }
        event EventHandler StateChanged;
        TimeSpan EstimatedTime { get; }
        event EventHandler EstimatedTimeChanged;
        TimeSpan EstimatedTimeLeft { get; }
        event EventHandler EstimatedTimeLeftChanged;

        string Description { get; }
        event EventHandler DescriptionChanged;
    }
}
