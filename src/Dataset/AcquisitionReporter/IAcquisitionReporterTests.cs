/*
 * Checks an acquisition reporter's initial values. Each test gets a newly created dataset in the
 * workspace and reads its reporter. It then asserts that the state is Idle and that both time
 * estimates are non-zero before any acquisition is started.
 */
using System;
using NUnit.Framework;
using Fenvaza.Interface.ApplicationLogger;
using Rhino.Mocks;

namespace Fenvaza.Interface.Dataset.AcquisitionReporter
{
    public abstract class IAcquisitionReporterTests : BaseFenvazaTest
    {
        protected IAcquisitionReporter reporter;
        protected IDataset dataset;

        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);

            var workspacePath = "workspace";
            dataset = fenvaza.CreateDataset(workspacePath);
            reporter = dataset.AcquisitionReporter;
        }

        [Test] 
        public virtual void DefaultAcquisitionStateIsIdle()
        {
            Assert.AreEqual(AcquisitionState.Idle, reporter.AcquisitionState);
        }

        [Test] 
        public virtual void EstimatedTimeLeftIsNotNullOrZero()
        {
            Assert.IsNotNull(reporter.EstimatedTimeLeft);
            // A zero estimate fails, so an adapter must report a real estimate even before
            // acquisition starts.
            Assert.AreNotEqual(TimeSpan.Zero, reporter.EstimatedTimeLeft);
        }

        [Test] 
        public virtual void EstimatedTimeIsNotNullOrZero()
        {
            Assert.IsNotNull(reporter.EstimatedTime);
            Assert.AreNotEqual(TimeSpan.Zero, reporter.EstimatedTime);
        }
    }
}
