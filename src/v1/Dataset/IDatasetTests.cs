/*
 * Exercises the setup lifecycle of a new dataset against a real driver. Each test gets a fresh,
 * token-verified driver, a Rhino Mocks logger registered before the dataset is created, and one
 * dataset. The tests check the CanSetup and CanAcquire flags and events around Setup, logging from
 * Setup and Stop, unique ids, and the initial NotRun state.
 */
using Fenvaza.Interface.v1.Dataset;
using NUnit.Framework;
using Rhino.Mocks;
using System.Linq.Expressions;
using Fenvaza.Interface.v1.ApplicationLogger;

namespace Fenvaza.Interface.v1.Dataset
{
    public abstract class IDatasetTests
    {
        protected IFenvaza fenvaza;
        protected IDataset dataset;
        protected IApplicationLogger applicationLogger;
        private readonly string fenvazaImplementationPath;

        protected IDatasetTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
            // Because the mock is registered before CreateDataset, it observes every Log call the
            // dataset makes from its creation on.
            applicationLogger = MockRepository.GenerateMock<IApplicationLogger>();
            fenvaza.SetApplicationLogger(applicationLogger);
            dataset = fenvaza.CreateDataset();
        }

        [TearDown]
        public void TearDown()
        {
            dataset = null;
            fenvaza.Dispose();
        }

        [Test]
        public void FirstSetupCallOnDatasetChangesAcquisitionToAllowed()
        {
            bool canAcquireChangedRaised = false;
            bool canAcquireHintChangedRaised = false;

            // The handlers are attached before Setup and checked right after it returns, so the
            // driver has to raise CanAcquireChanged and CanAcquireHintChanged before Setup
            // returns.
            dataset.CanAcquireChanged += (sender, args) =>
            {
                canAcquireChangedRaised = true;
            };
            dataset.CanAcquireHintChanged += (sender, args) =>
            {
                canAcquireHintChangedRaised = true;
            };

            // Precondition: a new dataset can be set up but cannot yet acquire; Setup must then
            // flip CanAcquire to true.
            Assert.IsTrue(dataset.CanSetup);
            Assert.IsFalse(dataset.CanAcquire);
            dataset.Setup();
            Assert.IsTrue(canAcquireChangedRaised);
            Assert.IsTrue(canAcquireHintChangedRaised);
            Assert.IsTrue(dataset.CanAcquire);
        }

        [Test]
        public void SetupIsReenabledAfterSetupIsFinished()
        {
            Assert.IsTrue(dataset.CanSetup);
            dataset.Setup();
            Assert.IsTrue(dataset.CanSetup);
        }

        [Test]
        public void SetupWillLog()
        {
            dataset.Setup();

            applicationLogger.AssertWasCalled(logger => logger.Log(Arg<string>.Is.Anything), options => options.Repeat.AtLeastOnce());
        }

        [Test]
        public void TestSetupReturnsNonNullResults()
        {
            var setupResults = dataset.Setup();
            Assert.IsNotNull(setupResults, "Setup results were null but were expected to not be. Null values within are okay.");
        }

        [Test]
        public void StopWillLog()
        {
            // Stop is called while no setup is running, so the driver must log even for an idle
            // dataset.
            dataset.Stop();

            applicationLogger.AssertWasCalled(logger => logger.Log(Arg<string>.Is.Anything), options => options.Repeat.AtLeastOnce());
        }

        [Test]
        public void TwoDatasetsIdsAreNotEqual()
        {
            // Both datasets come from the same driver instance, so their ids must be unique within
            // one driver.
            IDataset anotherDataset = fenvaza.CreateDataset();
            Assert.AreNotEqual(dataset.Id, anotherDataset.Id);
        }

        [Test]
        public void DefaultSetupStateIsNotRun()
        {
            Assert.AreEqual(SetupState.NotRun, dataset.State);
        }
    }
}
