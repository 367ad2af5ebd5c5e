/*
 * The entry point and a disposable object. It creates datasets in a workspace, either fresh or
 * from a template dataset id, and reopens a dataset by id. It also reports which features are
 * supported and exposes health and about information.
 */
using Fenvaza.Interface.About;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.HealthCheck;
using System;

namespace Fenvaza.Interface
{
    public interface IFenvaza : IDisposable
    {
        IDataset CreateDataset(string workspace);
        IDataset CreateDataset(Guid templateDatasetId, string workspace);
        IDataset GetDataset(Guid datasetId, string workspace);
        bool IsDatasetCloningSupported { get; }

        bool IsQueuingSupported { get; }
        bool HasDatasetParameters { get; }

        IHealthCheck HealthCheck { get; }

        IAbout About { get; }
    }
}
