using Fenvaza.Interface.Dataset;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// Setup of the simulator finds no values of its own, so the system's field width applies.
    /// </summary>
    public class SimulatedSetupResults : ISetupResults, V1.Dataset.ISetupResults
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
