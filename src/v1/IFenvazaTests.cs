/*
 * Core driver contract tests. Before each test, a verified driver with a mocked logger creates a
 * dataset, which must be non-null, retrievable by its id, and start in a state that depends on
 * whether the driver uses dataset parameters.
 */
using System;
using Fenvaza.Interface.v1.About;
using Fenvaza.Interface.v1.ApplicationLogger;
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.Dataset.AcquisitionReporter;
using Fenvaza.Interface.v1.Dataset.Results;
using Fenvaza.Interface.v1.HealthCheck;
using NUnit.Framework;
using Rhino.Mocks;

namespace Fenvaza.Interface.v1
{
    public abstract class IFenvazaTests
    {
        protected IFenvaza fenvaza;
        protected IDataset dataset;
        protected IApplicationLogger applicationLogger;
        private readonly string fenvazaImplementationPath;

        protected IFenvazaTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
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
        public virtual void CreateNewDataSet()
        {
            Assert.IsNotNull(dataset);
        }

        [Test]
        public virtual void GetExistingDataSet()
        {
            Guid id = dataset.Id;
            // The dataset field is overwritten with the looked-up instance, so the id comparison
            // checks what GetDataset returned, not the created object.
            dataset = fenvaza.GetDataset(id);
            Assert.IsNotNull(dataset);
            Assert.AreEqual(id, dataset.Id);
        }

        [Test]
        public virtual void DatasetStateAfterCreation()
        {
            // HasDatasetParameters is read after the VerifyAccessToken call in Setup, the point
            // from which the IFenvaza contract says it is valid.
            if (!fenvaza.HasDatasetParameters)
            {
                Assert.IsTrue(dataset.CanSetup);
                Assert.IsFalse(dataset.CanAcquire);
                Assert.That(dataset.CanAcquireHint, Is.Not.Null.And.Not.Empty);
            }
            else
            {
                // With parameters, a fresh dataset must not be ready for setup; CanAcquire is not
                // checked in this branch.
                Assert.IsFalse(dataset.CanSetup);
            }
        }
    }
}
