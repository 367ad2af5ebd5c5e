/*
 * Checks that a driver sends messages to the logger the application gives it: a Rhino Mocks mock
 * is registered, a dataset is created, and the mock must have received Log at least once.
 */
using Fenvaza.Interface.v1.ApplicationLogger;
using NUnit.Framework;
using Rhino.Mocks;

namespace Fenvaza.Interface.v1.ApplicationLogger
{
    public abstract class IApplicationLoggerTests
    {
        private readonly string fenvazaImplementationPath;
        private IFenvaza fenvaza;

        protected IApplicationLoggerTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
        }

        [TearDown]
        public void TearDown()
        {
            fenvaza.Dispose();
        }

        [Test]
        public void CreateDatasetWritesLogMessage()
        {
            var logger = MockRepository.GenerateMock<IApplicationLogger>();
            // The logger is registered before CreateDataset, since calls made before registration
            // cannot reach the mock.
            fenvaza.SetApplicationLogger(logger);
            fenvaza.CreateDataset();
            logger.AssertWasCalled(x => x.Log(Arg<string>.Is.Anything), options => options.Repeat.AtLeastOnce());
        }
    }
}
