/*
 * Checks an image result against the file system and image decoding. Setup creates a dataset with
 * an empty workspace path and keeps its Results. The protected imageResult field is not assigned
 * in this fixture. Tests assert that identity and metadata are present, that ImagePath names an
 * existing file, and that System.Drawing loads that file as TIFF.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NUnit.Framework;

namespace Fenvaza.Interface.Dataset.Results
{
    public abstract class IImageResultTests : BaseFenvazaTest
    {
        protected IResults results;
        protected IDataset dataset;
        protected IImageResult imageResult;

        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);

            dataset = fenvaza.CreateDataset(string.Empty);
            results = dataset.Results;
        }

        [Test]
        public void ImageResultIsNotEmpty()
        {
            Assert.That(imageResult.ImagePath, Is.Not.Null.And.Not.Empty);
            Assert.That(imageResult.Id.ToString(), Is.Not.Null.And.Not.Empty);
            Assert.IsNotNull(imageResult.AcquisitionParameters);
            Assert.IsNotNull(imageResult.Metadata);
            Assert.That(imageResult.ResultHash, Is.Not.Null.And.Not.Empty);
        }

        [Test]
        public void ImageResultPathExists()
        {
            Assert.IsTrue(File.Exists(imageResult.ImagePath));
        }

        [Test]
        public void ImageIsValid()
        {
            // Image.FromFile throws on a missing or undecodable file, so the non-null assert is
            // reached only for a readable image.
            var image = Image.FromFile(imageResult.ImagePath);
            Assert.IsNotNull(image);
            image.Dispose();
        }

        [Test]
        public void ImageResultIsATiffFormat()
        {
            using (var image = Image.FromFile(imageResult.ImagePath))
            {
                // RawFormat comes from the decoded file content, not from the file name's
                // extension.
                Assert.AreEqual(ImageFormat.Tiff, image.RawFormat);
            }
        }

        [Test]
        public void ChannelIdIsValid()
        {
            Assert.That(imageResult.ChannelId.ToString(), Is.Not.Null.And.Not.Empty);
        }

        [Test]
        public void MetadaIsNotEmpty()
        {
            Assert.IsTrue(imageResult.Metadata.Count > 0);
        }
    }
}
