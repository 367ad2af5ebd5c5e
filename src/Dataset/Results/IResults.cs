/*
 * Holds a dataset's results. It gives channel ids with a change event, image results and channel
 * metadata keyed by channel Guid, and the channel groups. It can also look up one image result by
 * its id, and it raises an event that carries each new image result.
 */
using System;
using System.Collections.Generic;

namespace Fenvaza.Interface.Dataset.Results
{
    public interface IResults
    {
        IEnumerable<Guid> ChannelList { get; }
        event EventHandler ChannelListChanged;

        Dictionary<Guid, IEnumerable<IImageResult>> ImageResultsByChannelId { get; }

        Dictionary<Guid, IChannelMetadata> ChannelMetadaByChannelId { get; }

        IEnumerable<IChannelGroup> ChannelGroupList { get; }

        IImageResult GetImageResult(Guid imageResultId);

        event EventHandler<IImageResult> ImageResultAvailable;

        List<IResultFile> ExtraFiles { get; }
    }
}
