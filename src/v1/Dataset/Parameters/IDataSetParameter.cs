using System;

namespace Fenvaza.Interface.v1.Dataset.Parameters
{
    /// <summary>
    /// Common availability and validity state shared by every dataset parameter; each property has
    /// a matching change event so a UI can follow it.
    /// </summary>
    public interface IDataSetParameter
    {
        /// <summary>
        /// Whether the parameter is available
        /// </summary>
        bool IsAvailable { get; }
        
        /// <summary>
        /// Event triggered when <see cref="IsAvailable"/> did change
        /// </summary>
        event EventHandler IsAvailableChanged;

        /// <summary>
        /// Returns if the parameter is valid
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Event triggered when <see cref="IsValid"/> did change
        /// </summary>
        event EventHandler IsValidChanged;

        /// <summary>
        /// A run case expression why the currently value is not valid
        /// </summary>
        string IsValidHint { get; }

        /// <summary>
        /// Event triggered when <see cref="IsValidHint"/> did change
        /// </summary>
        event EventHandler IsValidHintChanged;
    }
}
