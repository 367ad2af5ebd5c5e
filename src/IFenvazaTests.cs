/*
 * Checks dataset creation and lookup on an adapter. Setup creates a dataset in the workspace. The
 * tests confirm that the dataset exists and that GetDataset returns one with the same Id. They
 * also check which setup and acquire flags hold, depending on HasDatasetParameters.
 */
using Fenvaza.Interface.Dataset;
using NUnit.Framework;

namespace Fenvaza.Interface
{
    public abstract class IFenvazaTests : BaseFenvazaTest
    {
        protected IDataset dataset;

        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);

            string workspacePath = "workspace";
            dataset = fenvaza.CreateDataset(workspacePath);
        }
            
        [TearDown]
        public override void TearDown()
        {
            dataset = null;
            base.TearDown();
        }

        [Test]
        public virtual void CreateNewDataSet()
        {
            Assert.IsNotNull(dataset);
        }

        [Test]
        public virtual void GetExistingDataSet()
        {
            var datasetId = dataset.Id;
            string workspace = "workspace";
            // This overwrites the field with the looked-up dataset, so the Id assertion compares
            // against the Id captured before the lookup.
            dataset = fenvaza.GetDataset(datasetId, workspace);
            
            Assert.IsNotNull(dataset);
            Assert.AreEqual(datasetId, dataset.Id);
        }

        [Test]
        public virtual void DatasetStateAfterCreation()
        {
            if (!fenvaza.HasDatasetParameters)
            {
                Assert.IsTrue(dataset.CanSetup);
                Assert.IsFalse(dataset.CanAcquire);
                Assert.That(dataset.CanAcquireHint, Is.Not.Null.And.Not.Empty);
            }
            else
            {
                // With dataset parameters already present, setup must be disabled; the acquire
                // flags are not checked in this branch.
                Assert.IsFalse(dataset.CanSetup);
            }            
        }
    }        
}
