using System;
using System.Collections;
using System.Collections.Generic;



namespace Fenvaza.Interface.v1.Dataset.Results
{
    public interface IResults
    {
        /// <summary>
        /// Gets the list of channel ids.
        /// </summary>
        IEnumerable<Guid> ChannelList { get; }

        /// <summary>
        /// Event to notify about changes to channel list
        /// </summary>
        event EventHandler ChannelListChanged;

        /// <summary>
        /// Image results grouped by channel; each key is a channel id like those listed in
        /// ChannelList.
        /// </summary>
        Dictionary<Guid, IEnumerable<IImageResult>> ImageResultsByChannelId { get; }

        Dictionary<Guid, IChannelMetadata> ChannelMetadaByChannelId { get; }

        IImageResult GetImageResult(Guid imageResultId);

        /// <summary>
        /// Raised with the new image result as the event argument.
        /// </summary>
        event EventHandler<IImageResult> ImageResultAvailable;

    }
}
