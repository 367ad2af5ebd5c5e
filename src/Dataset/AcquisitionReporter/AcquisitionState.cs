/*
 * These are the states that IAcquisitionReporter reports. Idle is zero, so it is the default
 * value.
 */
namespace Fenvaza.Interface.Dataset.AcquisitionReporter
{
    public enum AcquisitionState
    {
        Idle = 0,
        Acquiring,
        Processing,
        Stopping,
        Stopped,
        Error
    }
}
