/*
 * Reads the health check of a driver that has been loaded and had its access token verified. The
 * status must be either Connected or ApplicationNotRunning, and the hint must be non-empty
 * whenever the status is anything other than Connected.
 */
using NUnit.Framework;

namespace Fenvaza.Interface.v1.HealthCheck
{
    public abstract class IHealthCheckTests
    {
        private string fenvazaImplementationPath;
        private IHealthCheck healthCheck;
        private IFenvaza fenvaza;

        protected IHealthCheckTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
            // The health check object is fetched once per test, after token verification.
            healthCheck = fenvaza.HealthCheck;
        }

        [TearDown]
        public virtual void TearDown()
        {
            fenvaza.Dispose();
        }

        [Test]
        public virtual void StatusIsConnectedOrApplicationNotRunning()
        {
            // Assume the fenvaza is only tested when the application is currently available
            Assert.IsTrue(healthCheck.Status == HealthStatus.Connected || healthCheck.Status == HealthStatus.ApplicationNotRunning,
                $"Expected health check status to be Connected or Application not running, but was {healthCheck.Status}"
                );
        }

        [Test]
        public virtual void StatusHintNotEmptyWhenNotConnected()
        {
            // When the status is Connected, the hint is not checked and may be null or empty.
            if (healthCheck.Status != HealthStatus.Connected)
            {
                Assert.That(healthCheck.Hint, Is.Not.Null.And.Not.Empty);
            }
        }
    }
}
