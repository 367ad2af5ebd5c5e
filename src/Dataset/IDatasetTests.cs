/*
 * Checks the dataset lifecycle contract. Each test starts from a dataset created with an empty
 * workspace path, then calls Setup or Stop. It asserts on the permission flags, the change events,
 * the returned results, the log calls on the stub, the ids and the initial setup state. TearDown
 * drops the dataset reference before the base disposes the adapter.
 */
using Fenvaza.Interface.ApplicationLogger;
using NUnit.Framework;
using Rhino.Mocks;

namespace Fenvaza.Interface.Dataset
{
    public abstract class IDatasetTests : BaseFenvazaTest
    {
        protected IDataset dataset;

        [SetUp]
        public override void Setup()
        {
            base.Setup();

            Assert.IsNotNull(fenvaza);

            dataset = fenvaza.CreateDataset(string.Empty);
        }

        [TearDown]
        public override void TearDown()
        {
            dataset = null;
            base.TearDown();
        }
        [Test]
        public void FirstSetupCallOnDatasetChangesAcquisitionToAllowed()
        {
            bool canAcquireChangedRaised = false;
            bool canAcquireHintChangedRaised = false;

            // The handlers are attached before Setup, so any change raised during Setup is
            // recorded in the local flags.
            dataset.CanAcquireChanged += (sender, args) => { canAcquireChangedRaised = true; };
            dataset.CanAcquireHintChanged += (sender, args) => { canAcquireHintChangedRaised = true; };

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
            // CanSetup must still be true after Setup finishes, so setup can be run again.
            dataset.Setup();
            Assert.IsTrue(dataset.CanSetup);
        }

        [Test]
        public void SetupWillLog()
        {
            dataset.Setup();
            applicationLoggerStub.AssertWasCalled(logger => logger.LogInfo(Arg<string>.Is.Anything, Arg<string>.Is.Anything),
                    options => options.Repeat.AtLeastOnce());   
        }

        [Test]
        public void TestSetupReturnsNonNullResults()
        {
            var setupResults = dataset.Setup();

            Assert.IsNotNull(setupResults,
                "Setup results were null but were expected to not be. Null values within are okay.");
        }

        [Test]
        public void StopWillLog()
        {
            dataset.Stop();
            applicationLoggerStub.AssertWasCalled(logger => logger.LogInfo(Arg<string>.Is.Anything, Arg<string>.Is.Anything),
                    options => options.Repeat.AtLeastOnce());
        }

        [Test]
        public void TwoDatasetsIdsAreNotEqual()
        {
            // Both datasets are created with the same empty path, so their Ids must differ even
            // when the input is identical.
            var anotherDataset = fenvaza.CreateDataset(string.Empty);
            Assert.AreNotEqual(dataset.Id, anotherDataset.Id);
        }

        [Test]
        public void DefaultSetupStateIsNotRun()
        {
            // No Setup call has been made yet, so the state must still be NotRun.
            Assert.AreEqual(SetupState.NotRun, dataset.State);
        }
    }      
}
