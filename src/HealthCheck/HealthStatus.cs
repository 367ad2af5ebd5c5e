/*
 * Connection health states. Connected is zero, so it is the default value.
 */
namespace Fenvaza.Interface.HealthCheck
{
    public enum HealthStatus
    {
        Connected = 0,
        Error,
        ApplicationNotRunning
    }
}
