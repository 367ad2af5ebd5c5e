/*
 * Exposes a driver's current HealthStatus together with a text hint.
 */
namespace Fenvaza.Interface.v1.HealthCheck
{
    public partial interface IHealthCheck
    {
        HealthStatus Status { get; }

        string Hint { get; }
    }
}
