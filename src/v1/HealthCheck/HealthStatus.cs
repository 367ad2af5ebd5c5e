/*
 * Defines the fixed set of status values for health-check code.
 */
namespace Fenvaza.Interface.v1.HealthCheck
{
    /// <summary>
    /// Connected is zero, so an unset HealthStatus reads as Connected.
    /// </summary>
    public enum HealthStatus { Connected, Error, ApplicationNotRunning };
}
