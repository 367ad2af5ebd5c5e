using System.Windows;

namespace Fenvaza.Interface.v1
{
    /// <summary>
    /// A <see cref="ISimulatorSettingsWindowProvider"/> is a class used by GUI users to further configure
    /// fenvaza specific settings (e.g.) simulator settings.
    /// </summary>
    public interface ISimulatorSettingsWindowProvider
    {
        /// <summary>
        /// Returns a WPF window to configure fenvaza specific settings.
        /// </summary>
        /// <remarks>
        /// This method call will return null if the fenvaza does not need any additional settings configuration e.g. simulator settings
        /// </remarks>
        /// <returns>A window that can be pass to open a modal dialog or null if there is no additional configuration possible/needed.</returns>
        Window GetSettingsWindow();
    }
}
