/*
 * Groups every typed dataset parameter, each of which is an IDataSetParameter, into one object. It
 * also exposes validity for the whole set, a list of validation error messages and an event raised
 * when the set's validity changes.
 */
using System.Collections.Generic;

namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IDataSetParameters
    {
        IDwellTime DwellTime { get; }
        IElements Elements { get; }
        IAcquisitionMode AcquisitionMode { get; }
        IXRaySpacing XRaySpacing { get; }
        IGrainSize GrainSize { get; }
        IBseThreshold BseThreshold { get; }
        IBseDwellTime BseDwellTime { get; }
        ITileImageHFW TileImageHfw { get; }
        IExternalDatasetId ExternalDatasetId { get; }
        IBseHighVoltage BseHighVoltage { get; }
        ISystemType SystemType { get; }

        IProcessingRecipe ProcessingRecipe { get; }

        bool IsValid { get; }
        List<string> ValidationErrors { get; }
        event System.EventHandler ParametersAreValidChanged;

        /// <summary>
        /// Takes its values from another parameter set, so a dataset can start from existing
        /// settings.
        /// </summary>
        void CopyFrom(IDataSetParameters datasetParameters);
    }
}
