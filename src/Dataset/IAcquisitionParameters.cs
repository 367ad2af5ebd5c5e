/*
 * Input for one acquisition: the integers X, Y and Z, plus a settable list of input image file
 * names.
 */
using System.Collections.Generic;

namespace Fenvaza.Interface.Dataset
{
    public interface IAcquisitionParameters
    {
        int X { get; set; }
        int Y { get; set; }
        int Z { get; set; }
        List<string> InputImageFiles { get; set; }
    }
}
