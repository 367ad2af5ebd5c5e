/*
 * Runs the shared driver suite against a subclass of the example driver that counts its disposals,
 * and records each driver the suite creates. NUnit uses one fixture instance for all its tests, so
 * the list grows across them and lets a test check how the drivers of earlier tests were disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenvaza.Example;
using Fenvaza.Interface.ApplicationLogger;
using Fenvaza.Interface.Exceptions;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests
{
    [TestFixture]
    public class SimulatedFenvazaTests : IFenvazaTests
    {
        private readonly List<CountedFenvaza> created = new List<CountedFenvaza>();

        protected override IFenvaza CreateFenvaza()
        {
            var driver = new CountedFenvaza(applicationLoggerStub);
            created.Add(driver);
            return driver;
        }

        [Test]
        public void OneDriverIsCreatedAndDisposedPerTest()
        {
            // The drivers of the tests before this one were each disposed once; this test's is open.
            Assert.AreSame(fenvaza, created.Last());
            Assert.AreEqual(0, created.Last().Disposals);
            // When this test runs first there are no earlier drivers, and the check passes on the
            // empty set.
            Assert.That(created.Take(created.Count - 1).Select(driver => driver.Disposals), Is.All.EqualTo(1));
        }

        [Test]
        public void TemplateGivesNewDatasetInWorkspace()
        {
            var copy = fenvaza.CreateDataset(dataset.Id, "workspace");

            Assert.AreNotEqual(dataset.Id, copy.Id);
            Assert.AreSame(copy, fenvaza.GetDataset(copy.Id, "workspace"));
        }

        [Test]
        public void UnknownDatasetIdThrows()
        {
            Assert.Throws<FenvazaException>(() => fenvaza.GetDataset(Guid.NewGuid(), "workspace"));
            Assert.Throws<FenvazaException>(() => fenvaza.CreateDataset(Guid.NewGuid(), "workspace"));
        }

        /// <summary>
        /// The example driver, counting how often it is disposed.
        /// </summary>
        private class CountedFenvaza : SimulatedFenvaza, IFenvaza
        {
            public int Disposals;

            public CountedFenvaza(IApplicationLogger applicationLogger) : base(applicationLogger)
            {
            }

            /// <summary>
            /// Listing IFenvaza again on the class makes this method the one that calls through the
            /// interface reach; without it they would reach the base Dispose and the count would
            /// stay zero.
            /// </summary>
            public new void Dispose()
            {
                Disposals++;
                base.Dispose();
            }
        }
    }
}
