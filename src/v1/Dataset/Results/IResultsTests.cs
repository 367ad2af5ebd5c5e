/*
 * Verifies that the results of a dataset that has just been created are empty: no channels, no
 * channel metadata and no image results. Each test builds its own driver and dataset and disposes
 * the driver afterwards.
 */
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.Dataset.Results;
using NUnit.Framework;
using System;
using System.Linq;

namespace Fenvaza.Interface.v1.Dataset.Results
{
    public abstract class IResultsTests
    {
        protected IResults results;
        protected IFenvaza fenvaza;
        protected IDataset dataset;

        private readonly string fenvazaImplementationPath;

        protected IResultsTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
            dataset = fenvaza.CreateDataset();
            results = dataset.Results;
        }
        [TearDown]
        public void TearDown()
        {
            fenvaza.Dispose();
        }

        [Test]
        public void ResultsAreEmpty()
        {
            // ChannelList is counted through the LINQ Count extension, while the two by-channel-id
            // collections use their own Count property.
            Assert.AreEqual(0, results.ChannelList.Count());
            Assert.AreEqual(0, results.ChannelMetadaByChannelId.Count);
            Assert.AreEqual(0, results.ImageResultsByChannelId.Count);
        }

    }
}
