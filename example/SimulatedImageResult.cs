/*
 * Turns one input image file into a result: the constructor loads the file, saves it as TIFF under
 * a new id in the dataset's folder, records position and size as metadata and hashes the saved
 * file. All of that happens at construction, so a file that cannot be loaded throws before the
 * dataset adds anything to its results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.Dataset.Results;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// One simulated image: the input file read with System.Drawing and saved as TIFF. It keeps the
    /// parameters of the contract version that acquired it; the other version's are null.
    /// </summary>
    public class SimulatedImageResult : IImageResult, V1.Dataset.Results.IImageResult
    {
        internal SimulatedImageResult(Guid channelId, string inputImageFile, string folder, int x, int y, int z,
            IAcquisitionParameters acquisitionParameters, V1.Dataset.IAcquisitionParameters v1AcquisitionParameters)
        {
            Id = Guid.NewGuid();
            ChannelId = channelId;
            AcquisitionParameters = acquisitionParameters;
            this.v1AcquisitionParameters = v1AcquisitionParameters;
            // The path uses the Id, so Id must be set first; each image gets its own file.
            ImagePath = Path.GetFullPath(Path.Combine(folder, Id + ".tif"));
            Metadata = new Dictionary<string, object> { { "X", x }, { "Y", y }, { "Z", z } };
            // The using block disposes the loaded image, which releases the input file that
            // System.Drawing holds open while the image is loaded.
            using (var image = Image.FromFile(inputImageFile))
            {
                image.Save(ImagePath, ImageFormat.Tiff);
                Metadata["Width"] = image.Width;
                Metadata["Height"] = image.Height;
            }
            // Hashes the saved TIFF rather than the input, so the hash matches the file at
            // ImagePath; the 32 SHA-256 bytes give 44 Base64 characters.
            using (var sha = SHA256.Create())
            using (var stream = File.OpenRead(ImagePath))
            {
                ResultHash = Convert.ToBase64String(sha.ComputeHash(stream));
            }
        }

        private readonly V1.Dataset.IAcquisitionParameters v1AcquisitionParameters;

        public Guid Id { get; }
        public Guid ChannelId { get; }
        public IAcquisitionParameters AcquisitionParameters { get; }
        public string ImagePath { get; }
        public Dictionary<string, object> Metadata { get; }
        public string ResultHash { get; }
        public List<IResultFile> ExtraFiles { get; } = new List<IResultFile>();

        V1.Dataset.IAcquisitionParameters V1.Dataset.Results.IImageResult.AcquisitionParameters
        {
            get { return v1AcquisitionParameters; }
        }

        List<V1.Dataset.Results.IResultFile> V1.Dataset.Results.IImageResult.ExtraFiles { get; } = new List<V1.Dataset.Results.IResultFile>();
    }
}
