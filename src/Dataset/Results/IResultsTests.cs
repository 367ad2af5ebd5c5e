/*
 * Checks that a newly created dataset has no results. Setup creates a dataset with an empty
 * workspace path and takes its Results. The test then expects the channel list and both
 * per-channel maps to hold zero entries.
 */
using System.Linq;
using NUnit.Framework;

namespace Fenvaza.Interface.Dataset.Results
{
    public abstract class IResultsTests : BaseFenvazaTest
    {
        protected IResults results;
        protected IDataset dataset;

        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);

            dataset = fenvaza.CreateDataset(string.Empty);
            results = dataset.Results;
        }

        [Test]
        public void ResultsAreEmpty()
        {
            Assert.AreEqual(0, results.ChannelList.Count());
            Assert.AreEqual(0, results.ChannelMetadaByChannelId.Count);
            Assert.AreEqual(0, results.ImageResultsByChannelId.Count);
        }
    }
}
