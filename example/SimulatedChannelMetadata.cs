/*
 * Describes one channel with a name fixed at construction and constant values otherwise: white,
 * not additive, no group. One instance serves both the current and v1 channel interfaces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Fenvaza.Interface.Dataset;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// A channel of the simulator, named after the detector model whose images it holds.
    /// </summary>
    public class SimulatedChannelMetadata : IChannelMetadata, V1.Dataset.IChannelMetadata
    {
        public SimulatedChannelMetadata(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Color Color
        {
            get { return Color.White; }
        }

        public bool IsAdditive
        {
            get { return false; }
        }

        /// <summary>
        /// Created once per instance, so entries that callers add stay for the channel's lifetime.
        /// </summary>
        public Dictionary<string, object> Metadata { get; } = new Dictionary<string, object>();

        public Guid? ChannelGroupGuid
        {
            get { return null; }
        }
    }
}
