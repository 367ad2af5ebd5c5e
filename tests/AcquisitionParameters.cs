using System.Collections.Generic;
using Fenvaza.Interface.Dataset;

namespace Fenvaza.Interface.Tests
{
    /// <summary>
    /// The parameters a host passes to Acquire.
    /// </summary>
    public class AcquisitionParameters : IAcquisitionParameters
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        public List<string> InputImageFiles { get; set; }
    }
}
