using System;
using System.Collections.Generic;

namespace Fenvaza.Interface.v1.Dataset.Results
{
    /// <summary>
    /// Information that a driver images can implement.
    /// </summary>
    public interface IImageResult
    {
        /// <summary>
        /// Unique id of the image result
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Id of the channel this image belongs to
        /// </summary>
        Guid ChannelId { get; }

        /// <summary>
        /// Image acquisition properties
        /// </summary>
        IAcquisitionParameters AcquisitionParameters { get; }

        /// <summary>
        /// Complete path to image file (which is TIFF)
        /// </summary>
        string ImagePath { get; }

        /// <summary>
        /// Image metadata such as stagePos, pixel size, WD etc.
        /// </summary>
        Dictionary<string, object> Metadata { get; }

        /// <summary>
        /// Hash of the result image
        /// </summary>
        string ResultHash { get; }

        /// <summary>
        /// Additional files that are generated as a result but you will not be described by the FENVAZA interface
        /// </summary>
        List<IResultFile> ExtraFiles { get; }   
    }

    /// <summary>
    /// Information about extra result files that is generated but will not be described by the fenvaza interface.
    /// </summary>
    public interface IResultFile
    {
        /// <summary>
        /// Nice name of the file e.g. "Integrated Spectrum (D-Section)"
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Fully qualified file name (including absolute path, name and extension).
        /// </summary>
        string File { get; }
    }
}
