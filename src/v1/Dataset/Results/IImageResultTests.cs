/*
 * Checks one image result produced by a driver: the identifiers, acquisition parameters, metadata
 * and hash must be set, and the image path must point to an existing file that System.Drawing
 * opens as a TIFF. The base Setup only creates a dataset and reads its Results and never assigns
 * imageResult. A deriving fixture therefore has to fill that field, for example after an
 * acquisition, by overriding Setup and calling the base first.
 */
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.Dataset.Results;
using NUnit.Framework;
using System.Drawing;
using System.Drawing.Imaging;

namespace Fenvaza.Interface.v1.Dataset.Results
{
    public abstract class IImageResultTests
    {
        protected IResults results;
        protected IFenvaza fenvaza;
        protected IDataset dataset;
        protected IImageResult imageResult;

        private readonly string fenvazaImplementationPath;

        protected IImageResultTests(string fenvazaImplementationPath)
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
            Assert.IsTrue(System.IO.File.Exists(imageResult.ImagePath));
        }

        [Test]
        public void ImageIsValid()
        {
            // Image.FromFile throws on a file it cannot decode, and that exception is what fails
            // this test; the image is disposed so the file is released.
            var imageTest = Image.FromFile(imageResult.ImagePath);
            Assert.IsNotNull(imageTest);
            imageTest.Dispose();
        }

        [Test]
        public void ImageResultIsATiffFormat()
        {
            using (var imageTest = Image.FromFile(imageResult.ImagePath))
            {
                // ImageFormat equality compares the format Guid, so any TIFF file passes and other
                // encodings fail.
                Assert.AreEqual(ImageFormat.Tiff, imageTest.RawFormat);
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
