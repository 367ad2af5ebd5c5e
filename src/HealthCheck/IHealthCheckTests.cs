/*
 * Checks an adapter's health report. Setup caches the HealthCheck object from a fresh adapter. The
 * tests accept only Connected or ApplicationNotRunning as the status, and require a non-empty hint
 * whenever the status is not Connected.
 */
using NUnit.Framework;
using Fenvaza.Interface.ApplicationLogger;
using Rhino.Mocks;

namespace Fenvaza.Interface.HealthCheck
{
    [TestFixture]
    public abstract class IHealthCheckTests : BaseFenvazaTest
    {
        IHealthCheck healthCheck;

        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);

            healthCheck = fenvaza.HealthCheck;
        }

        [Test] 
        public virtual void StatusIsConnectedOrApplicationNotRunning()
        {
            Assert.IsTrue(healthCheck.Status == HealthStatus.Connected || healthCheck.Status == HealthStatus.ApplicationNotRunning,
                string.Format("Expected health check status to be Connected or Application not running, but was {0}", healthCheck.Status));
        }

        [Test]
        public virtual void StatusHintNotEmptyWhenNotConnected()
        {
            // When the status is Connected, the hint is not checked and may be empty.
            if (healthCheck.Status != HealthStatus.Connected)
            {
                Assert.That(healthCheck.Hint, Is.Not.Null.And.Not.Empty);
            }
        }
    }
}
