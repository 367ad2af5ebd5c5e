using System;

namespace Fenvaza.Interface.v1.HealthCheck
{
    public partial interface IHealthCheck
    {
        event EventHandler StatusChanged;

        /// <summary>
        /// Reports updates of the text that accompanies the current status.
        /// </summary>
        event EventHandler HintChanged;
    }
}
