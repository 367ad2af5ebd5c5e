/*
 * Keeps the channels and images of one dataset in two dictionaries with the same keys, which
 * GetChannel fills together. The dataset calls GetChannel before Add for each image, so Add finds
 * a list for the image's channel. The public views are built anew from these dictionaries on each
 * call, and both versions' image events fire from Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.Dataset.Results;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// Channels and images of one simulated dataset.
    /// </summary>
    public class SimulatedResults : IResults, V1.Dataset.Results.IResults
    {
        private readonly Dictionary<Guid, SimulatedChannelMetadata> channels = new Dictionary<Guid, SimulatedChannelMetadata>();
        private readonly Dictionary<Guid, List<SimulatedImageResult>> images = new Dictionary<Guid, List<SimulatedImageResult>>();

        public IEnumerable<Guid> ChannelList
        {
            // ToList copies the keys, so the list a caller holds does not change when channels are
            // added later.
            get { return channels.Keys.ToList(); }
        }

        public event EventHandler ChannelListChanged;

        public Dictionary<Guid, IEnumerable<IImageResult>> ImageResultsByChannelId
        {
            // The dictionary is new on each call, but Cast wraps each live list lazily, so images
            // added later show up when it is enumerated.
            get { return images.ToDictionary(channel => channel.Key, channel => channel.Value.Cast<IImageResult>()); }
        }

        public Dictionary<Guid, IChannelMetadata> ChannelMetadaByChannelId
        {
            get { return channels.ToDictionary(channel => channel.Key, channel => (IChannelMetadata)channel.Value); }
        }

        public IEnumerable<IChannelGroup> ChannelGroupList
        {
            get { return Enumerable.Empty<IChannelGroup>(); }
        }

        public IImageResult GetImageResult(Guid imageResultId)
        {
            // Searches every channel in turn and gives null when no image has the id.
            return images.Values.SelectMany(channel => channel).FirstOrDefault(image => image.Id == imageResultId);
        }

        public event EventHandler<IImageResult> ImageResultAvailable;

        public List<IResultFile> ExtraFiles { get; } = new List<IResultFile>();

        Dictionary<Guid, IEnumerable<V1.Dataset.Results.IImageResult>> V1.Dataset.Results.IResults.ImageResultsByChannelId
        {
            get { return images.ToDictionary(channel => channel.Key, channel => channel.Value.Cast<V1.Dataset.Results.IImageResult>()); }
        }

        Dictionary<Guid, V1.Dataset.IChannelMetadata> V1.Dataset.Results.IResults.ChannelMetadaByChannelId
        {
            get { return channels.ToDictionary(channel => channel.Key, channel => (V1.Dataset.IChannelMetadata)channel.Value); }
        }

        V1.Dataset.Results.IImageResult V1.Dataset.Results.IResults.GetImageResult(Guid imageResultId)
        {
            return (SimulatedImageResult)GetImageResult(imageResultId);
        }

        private event EventHandler<V1.Dataset.Results.IImageResult> v1ImageResultAvailable;

        event EventHandler<V1.Dataset.Results.IImageResult> V1.Dataset.Results.IResults.ImageResultAvailable
        {
            add { v1ImageResultAvailable += value; }
            remove { v1ImageResultAvailable -= value; }
        }

        /// <summary>
        /// Gives the id of the channel with this name, adding the channel when it is new.
        /// </summary>
        internal Guid GetChannel(string name)
        {
            // When no channel has the name, FirstOrDefault gives a default pair whose key is
            // Guid.Empty, which marks the channel as new.
            var channelId = channels.FirstOrDefault(channel => channel.Value.Name == name).Key;
            if (channelId == Guid.Empty)
            {
                channelId = Guid.NewGuid();
                channels.Add(channelId, new SimulatedChannelMetadata(name));
                images.Add(channelId, new List<SimulatedImageResult>());
                // Raised only when a channel is created, so repeated acquisitions with one
                // detector model raise it once.
                ChannelListChanged?.Invoke(this, EventArgs.Empty);
            }
            return channelId;
        }

        internal void Add(SimulatedImageResult image)
        {
            images[image.ChannelId].Add(image);
            // The current event fires before the v1 event, both with the same image.
            ImageResultAvailable?.Invoke(this, image);
            v1ImageResultAvailable?.Invoke(this, image);
        }
    }
}
