/*
 * Reports connection health status and a hint text, each with its own change event.
 */
using System;

namespace Fenvaza.Interface.HealthCheck
{
    public interface IHealthCheck
    {
        HealthStatus Status { get; }
        event EventHandler StatusChanged;

        string Hint { get; }
        event EventHandler HintChanged;
    }
}
