using System;

namespace Fenvaza.Interface.v1.HealthCheck
{
    public interface IHealthCheck
    {
        HealthStatus Status { get; }

        event EventHandler StatusChanged;

        /// <summary>
        /// Text that accompanies the current status; HintChanged reports updates.
        /// </summary>
        string Hint { get; }

        event EventHandler HintChanged;
    }
}
