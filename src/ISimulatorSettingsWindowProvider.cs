/*
 * Supplies a WPF window for the simulator settings.
 */
using System.Windows;

namespace Fenvaza.Interface
{
    public interface ISimulatorSettingsWindowProvider
    {
        Window GetSettingsWindow();
    }
}
