using System.Collections.Generic;
using System.Drawing;

namespace Fenvaza.Interface.v1.Dataset
{
    /// <summary>
    /// Meta data for each channel that is done in the acquisition
    /// </summary>
    public interface IChannelMetadata
    {
        /// <summary>
        /// A display name of the channel
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Display color of the channel
        /// </summary>
        Color Color { get; }

        /// <summary>
        /// True if channel stores elements additive
        /// </summary>
        /// <remarks>
        /// This will generate a false value for deleted channels.
        /// </remarks>
        bool IsAdditive { get; }

        /// <summary>
        /// Channel metadata such as beam current, emitter type etc.
        /// </summary>
        Dictionary<string, object> Metadata { get; }
    }
}
