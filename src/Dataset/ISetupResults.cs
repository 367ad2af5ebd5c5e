/*
 * Holds the values returned by IDataset.Setup. The field width in meters and both resolution sizes
 * are nullable, and a flag selects the system field width instead.
 */
namespace Fenvaza.Interface.Dataset
{
    public interface ISetupResults
    {
        double? ImageHorizontalFieldWidthMeters { get; }
        bool UseSystemImageHorizontalFieldWidth { get; }

        int? ResolutionWidth { get; }
        int? ResolutionHeight { get; }
    }
}
