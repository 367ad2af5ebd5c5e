/*
 * Runs the shared dataset suite against the example driver and adds checks that acquisition needs
 * Setup and that Reset takes it away.
 */
using Fenvaza.Example;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.Exceptions;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests
{
    [TestFixture]
    public class SimulatedDatasetTests : IDatasetTests
    {
        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }

        [Test]
        public void AcquireBeforeSetupThrowsWithRecommendation()
        {
            var exception = Assert.Throws<FenvazaAcquisitionException>(
                () => dataset.Acquire(new AcquisitionParameters { InputImageFiles = TestImages.Draw(1) }));

            // The exception message is the hint, and since the check comes before any channel is
            // made, the results stay empty.
            Assert.AreEqual(dataset.CanAcquireHint, exception.Message);
            Assert.That(exception.Recommendation, Is.Not.Null.And.Not.Empty);
            Assert.AreEqual(0, dataset.Results.ImageResultsByChannelId.Count);
        }

        [Test]
        public void ResetUndoesSetup()
        {
            dataset.Setup();
            Assert.AreEqual(SetupState.Finished, dataset.State);

            dataset.Reset();

            Assert.AreEqual(SetupState.NotRun, dataset.State);
            // CanAcquire and its hint follow the state, so Reset alone brings back the not-set-up
            // hint.
            Assert.IsFalse(dataset.CanAcquire);
            Assert.That(dataset.CanAcquireHint, Is.Not.Null.And.Not.Empty);
        }
    }
}
