using System;
using Fenvaza.Interface.HealthCheck;

namespace Fenvaza.Example
{
    /// <summary>
    /// The simulator runs inside the driver, so it is always connected and the status never changes.
    /// </summary>
    public class SimulatedHealthCheck : IHealthCheck
    {
        public HealthStatus Status
        {
            get { return HealthStatus.Connected; }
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
