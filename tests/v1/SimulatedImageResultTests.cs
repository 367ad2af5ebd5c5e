/*
 * Prepares results by running dataset setup and two acquisitions on drawn input images while
 * recording every ImageResultAvailable event, then checks how channels, metadata and images relate
 * to the channel the first Acquire returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenvaza.Interface.v1.Dataset.Results;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests.v1
{
    /// <summary>
    /// Runs the v1 image result suite on the first image of the channel that Acquire returned, after
    /// two acquisitions of one image each.
    /// </summary>
    [TestFixture]
    public class SimulatedImageResultTests : IImageResultTests
    {
        private List<Guid> channelIds;
        private List<IImageResult> availableImages;

        public SimulatedImageResultTests() : base(ExampleDriver.Path)
        {
        }

        public override void Setup()
        {
            base.Setup();
            availableImages = new List<IImageResult>();
            // Attached before any acquisition, so images from both acquisitions are recorded.
            results.ImageResultAvailable += (sender, image) => availableImages.Add(image);

            dataset.Setup();
            var inputImageFiles = TestImages.Draw(2);
            channelIds = dataset.Acquire(new AcquisitionParameters { X = 1, Y = 2, Z = 3, InputImageFile = inputImageFiles[0] });
            dataset.Acquire(new AcquisitionParameters { InputImageFile = inputImageFiles[1] });
            // Single() fails unless the first Acquire returned exactly one channel; its first
            // image is the one from the first acquisition.
            imageResult = results.ImageResultsByChannelId[channelIds.Single()].First();
        }

        [Test]
        public void AcquireReturnsTheChannelOfItsImages()
        {
            var images = results.ImageResultsByChannelId[channelIds.Single()].ToList();
            CollectionAssert.AreEqual(results.ChannelList, channelIds);
            Assert.AreEqual(fenvaza.About.DetectorModels[0], results.ChannelMetadaByChannelId[channelIds[0]].Name);
            CollectionAssert.AreEqual(availableImages, images);
            Assert.AreSame(images[1], results.GetImageResult(images[1].Id));
            // X = 1 was set only on the first acquisition, whose image is imageResult.
            Assert.AreEqual(1, ((AcquisitionParameters)imageResult.AcquisitionParameters).X);
            // The second image came from input1.png, drawn 20 + 1 = 21 pixels wide.
            Assert.AreEqual(21, images[1].Metadata["Width"]);
        }
    }
}
