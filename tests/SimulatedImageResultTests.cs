/*
 * Setup subscribes to the result events, sets the dataset up and acquires two images with X 1, Y
 * 2, Z 3. For each image as it becomes available, the handlers record the image, the reporter's
 * state and its time left, and the tests check those against the channel list and the reporter's
 * countdown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenvaza.Example;
using Fenvaza.Interface.Dataset.AcquisitionReporter;
using Fenvaza.Interface.Dataset.Results;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests
{
    /// <summary>
    /// Runs the image result suite on the first of two images that each test acquires.
    /// </summary>
    [TestFixture]
    public class SimulatedImageResultTests : IImageResultTests
    {
        private List<Guid> imageIds;
        private int channelListChanges;
        private List<IImageResult> availableImages;
        private List<AcquisitionState> statesWhileAcquiring;
        private List<TimeSpan> timesLeftWhileAcquiring;

        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }

        public override void Setup()
        {
            base.Setup();
            channelListChanges = 0;
            availableImages = new List<IImageResult>();
            statesWhileAcquiring = new List<AcquisitionState>();
            timesLeftWhileAcquiring = new List<TimeSpan>();
            // Subscribing before Acquire lets the handlers see the channel being created and each
            // image as it arrives.
            results.ChannelListChanged += (sender, args) => channelListChanges++;
            results.ImageResultAvailable += (sender, image) =>
            {
                availableImages.Add(image);
                statesWhileAcquiring.Add(dataset.AcquisitionReporter.AcquisitionState);
                // The image event fires before the reporter counts the image down, so the values
                // recorded are 2 s and then 1 s.
                timesLeftWhileAcquiring.Add(dataset.AcquisitionReporter.EstimatedTimeLeft);
            };

            dataset.Setup();
            imageIds = dataset.Acquire(new AcquisitionParameters { X = 1, Y = 2, Z = 3, InputImageFiles = TestImages.Draw(2) });
            imageResult = results.GetImageResult(imageIds[0]);
        }

        [Test]
        public void AcquireFillsOneChannelNamedAfterDetectorModel()
        {
            var channelId = results.ChannelList.Single();
            // The channel is created on the first acquisition only, so one change is counted.
            Assert.AreEqual(1, channelListChanges);
            Assert.AreEqual(fenvaza.About.DetectorModels[0], results.ChannelMetadaByChannelId[channelId].Name);
            CollectionAssert.AreEqual(imageIds, results.ImageResultsByChannelId[channelId].Select(image => image.Id));
            CollectionAssert.AreEqual(imageIds, availableImages.Select(image => image.Id));

            var second = results.GetImageResult(imageIds[1]);
            Assert.AreEqual(channelId, second.ChannelId);
            Assert.AreEqual(21, second.Metadata["Width"]);
            Assert.AreEqual(11, second.Metadata["Height"]);
            Assert.AreEqual(3, second.Metadata["Z"]);
            // Each hash is taken over a saved TIFF, so images that differ give different hashes.
            Assert.AreNotEqual(imageResult.ResultHash, second.ResultHash);
        }

        [Test]
        public void ReporterCountsDownWhileAcquiring()
        {
            var reporter = dataset.AcquisitionReporter;
            CollectionAssert.AreEqual(new[] { AcquisitionState.Acquiring, AcquisitionState.Acquiring }, statesWhileAcquiring);
            Assert.That(timesLeftWhileAcquiring[0], Is.GreaterThan(timesLeftWhileAcquiring[1]));
            // After the second image the countdown reached zero, below the 1 s seen while that
            // image was added.
            Assert.That(timesLeftWhileAcquiring[1], Is.GreaterThan(reporter.EstimatedTimeLeft));
            Assert.AreEqual(AcquisitionState.Idle, reporter.AcquisitionState);
        }
    }
}
