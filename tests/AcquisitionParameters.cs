using System.Collections.Generic;
using Fenvaza.Interface.Dataset;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Interface.Tests
{
    /// <summary>
    /// The parameters a host passes to Acquire, in either contract version.
    /// </summary>
    public class AcquisitionParameters : IAcquisitionParameters, V1.Dataset.IAcquisitionParameters
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        public List<string> InputImageFiles { get; set; }
        public string InputImageFile { get; set; }
    }
}
