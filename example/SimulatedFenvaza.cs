/*
 * Creates simulated datasets, keeps them by id for later lookup and answers the fixed capability,
 * health and identity queries. Each dataset gets the first detector model as its channel name and
 * a log callback that writes to the application logger as info.
 */
using System;
using System.Collections.Generic;
using Fenvaza.Interface;
using Fenvaza.Interface.About;
using Fenvaza.Interface.ApplicationLogger;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.Exceptions;
using Fenvaza.Interface.HealthCheck;

namespace Fenvaza.Example
{
    /// <summary>
    /// Example driver of the current contract. It simulates its acquisition application by reading
    /// image files and writing them as TIFF results into the dataset's folder of the workspace.
    /// </summary>
    public class SimulatedFenvaza : IFenvaza
    {
        private readonly IApplicationLogger applicationLogger;
        private readonly Dictionary<Guid, SimulatedDataset> datasets = new Dictionary<Guid, SimulatedDataset>();
        private readonly SimulatedAbout about = new SimulatedAbout();
        private readonly SimulatedHealthCheck healthCheck = new SimulatedHealthCheck();

        public SimulatedFenvaza(IApplicationLogger applicationLogger)
        {
            this.applicationLogger = applicationLogger;
        }

        public IDataset CreateDataset(string workspace)
        {
            // The callback wraps the logger, so each dataset's messages reach the logger held here
            // as info.
            var dataset = new SimulatedDataset(workspace, about.DetectorModels[0], message => applicationLogger.LogInfo(message));
            datasets.Add(dataset.Id, dataset);
            applicationLogger.LogInfo("Created dataset " + dataset.Id);
            return dataset;
        }

        public IDataset CreateDataset(Guid templateDatasetId, string workspace)
        {
            // The simulated datasets have no parameters, so the template has nothing to copy.
            GetDataset(templateDatasetId, workspace);
            // Only reached when GetDataset found the template; an unknown id throws first, so
            // nothing is created for it.
            return CreateDataset(workspace);
        }

        public IDataset GetDataset(Guid datasetId, string workspace)
        {
            SimulatedDataset dataset;
            // Lookup is by id alone; the workspace argument plays no part, so a dataset is found
            // whatever workspace is passed.
            if (!datasets.TryGetValue(datasetId, out dataset))
            {
                throw new FenvazaException("There is no dataset " + datasetId);
            }
            return dataset;
        }

        public bool IsDatasetCloningSupported
        {
            get { return true; }
        }

        public bool IsQueuingSupported
        {
            get { return false; }
        }

        public bool HasDatasetParameters
        {
            get { return false; }
        }

        public IHealthCheck HealthCheck
        {
            get { return healthCheck; }
        }

        public IAbout About
        {
            get { return about; }
        }

        public void Dispose()
        {
            // After disposal every id is unknown, so GetDataset throws for datasets created
            // before.
            datasets.Clear();
        }
    }
}
