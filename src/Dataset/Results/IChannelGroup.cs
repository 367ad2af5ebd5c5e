/*
 * A group of channels with a display name, identified by a Guid.
 */
using System;

namespace Fenvaza.Interface.Dataset.Results
{
    public interface IChannelGroup
    {
        string DisplayName { get; }
        Guid Guid { get; }
    }
}
