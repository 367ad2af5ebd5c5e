/*
 * The base contract for every dataset parameter: availability, validity and a validity hint, each
 * with its own change event.
 */
using System;

namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IDataSetParameter
    {
        bool IsAvailable { get; }
        event EventHandler IsAvailableChanged;
        bool IsValid { get; }
        event EventHandler IsValidChanged;
        string IsValidHint { get; }
        event EventHandler IsValidHintChanged;
    }
}
