/*
 * Tests the acquisition reporter of a freshly created dataset before any acquisition runs: the
 * state must start as Idle, and both time estimates must already differ from TimeSpan.Zero. The
 * fields are protected so derived fixtures can add tests on the same driver, dataset and reporter.
 */
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.Dataset.Results;
using Fenvaza.Interface.v1.Dataset.AcquisitionReporter;
using NUnit.Framework;
using System;

namespace Fenvaza.Interface.v1.Dataset.AcquisitionReporter
{
    public abstract class IAcquisitionReporterTests
    {
        protected IFenvaza fenvaza;
        protected IAcquisitionReporter reporter;
        protected IDataset dataset;
        
        private readonly string fenvazaImplementationPath;

        protected IAcquisitionReporterTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
            // A new dataset is created for each test, so the reporter never carries state from an
            // earlier test; TearDown disposes only the driver.
            dataset = fenvaza.CreateDataset();
            reporter = dataset.AcquisitionReporter;
        }
        [TearDown]
        public void TearDown()
        {
            fenvaza.Dispose();
        }

        [Test]
        public virtual void DefaultAcquisitionStateIsIdle()
        {
            // Neither Setup nor Acquire has been called, so any state other than Idle fails.
            Assert.AreEqual(AcquisitionState.Idle, reporter.AcquisitionState);
        }

        [Test]
        public virtual void EstimatedTimeLeftIsNotNullOrZero()
        {
            Assert.IsNotNull(reporter.EstimatedTime);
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
