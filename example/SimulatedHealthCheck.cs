using System;
using Fenvaza.Interface.HealthCheck;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// The simulator runs inside the driver, so it is always connected and the status never changes.
    /// </summary>
    public class SimulatedHealthCheck : IHealthCheck, V1.HealthCheck.IHealthCheck
    {
        public HealthStatus Status
        {
            get { return HealthStatus.Connected; }
        }

        V1.HealthCheck.HealthStatus V1.HealthCheck.IHealthCheck.Status
        {
            get { return V1.HealthCheck.HealthStatus.Connected; }
        }

        public event EventHandler StatusChanged
        {
            add { }
            remove { }
        }

        public string Hint
        {
            get { return string.Empty; }
        }

        public event EventHandler HintChanged
        {
            add { }
            remove { }
        }
    }
}
