/*
 * One image result: its id, the channel it belongs to, the acquisition parameters it used, its
 * image path, metadata, a hash string and any extra files.
 */
using System;
using System.Collections.Generic;

namespace Fenvaza.Interface.Dataset.Results
{
    public interface IImageResult
    {
        Guid Id { get; }
        Guid ChannelId { get; }

        IAcquisitionParameters AcquisitionParameters { get; }
        string ImagePath { get; }
        Dictionary<string, object> Metadata { get; }
        string ResultHash { get; }
        List<IResultFile> ExtraFiles { get; }
    }
}
