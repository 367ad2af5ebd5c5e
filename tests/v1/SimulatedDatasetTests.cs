/*
 * Adds two checks to the shared v1 dataset suite run on the example driver: acquiring before Setup
 * fails with the dataset's own CanAcquireHint as the exception message, and Reset after Setup
 * returns to NotRun and disables acquiring without raising StateChanged.
 */
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.Exceptions;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests.v1
{
    [TestFixture]
    public class SimulatedDatasetTests : IDatasetTests
    {
        public SimulatedDatasetTests() : base(ExampleDriver.Path)
        {
        }

        [Test]
        public void AcquireBeforeSetupThrows()
        {
            var parameters = new AcquisitionParameters { InputImageFile = TestImages.Draw(1)[0] };

            var exception = Assert.Throws<FenvazaException>(() => dataset.Acquire(parameters));

            Assert.AreEqual(dataset.CanAcquireHint, exception.Message);
        }

        [Test]
        public void ResetUndoesSetupWithoutStateChanged()
        {
            dataset.Setup();
            // The handler is attached only after Setup, so an event raised by Setup itself is not
            // counted.
            var stateChanged = false;
            dataset.StateChanged += (sender, args) => stateChanged = true;

            dataset.Reset();

            Assert.AreEqual(SetupState.NotRun, dataset.State);
            Assert.IsFalse(dataset.CanAcquire);
            Assert.IsFalse(stateChanged);
        }
    }
}
