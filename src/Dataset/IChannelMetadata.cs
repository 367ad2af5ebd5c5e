/*
 * Describes one result channel: its name, display color, an additive flag, free-form metadata and
 * an optional group Guid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fenvaza.Interface.Dataset
{
    public interface IChannelMetadata
    {
        string Name { get; }
        Color Color { get; }
        bool IsAdditive { get; }
        Dictionary<string, object> Metadata { get; }
        Guid? ChannelGroupGuid { get; }
    }
}
