using Fenvaza.Interface.Dataset;

namespace Fenvaza.Example
{
    /// <summary>
    /// Setup of the simulator finds no values of its own, so the system's field width applies.
    /// </summary>
    public class SimulatedSetupResults : ISetupResults
    {
        public double? ImageHorizontalFieldWidthMeters
        {
            get { return null; }
        }

        public bool UseSystemImageHorizontalFieldWidth
        {
            get { return true; }
        }

        public int? ResolutionWidth
        {
            get { return null; }
        }

        public int? ResolutionHeight
        {
            get { return null; }
        }
    }
}
