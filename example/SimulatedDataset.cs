using System;
using System.Collections.Generic;
using System.IO;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.Dataset.AcquisitionReporter;
using Fenvaza.Interface.Dataset.Parameters;
using Fenvaza.Interface.Dataset.Results;
using Fenvaza.Interface.Exceptions;

namespace Fenvaza.Example
{
    /// <summary>
    /// A dataset of the simulator. It has no parameters, so it can be set up at once; after Setup it
    /// acquires images from files into one channel named after the detector model.
    /// </summary>
    public class SimulatedDataset : IDataset
    {
        private const string NotSetUpHint = "The dataset has not been set up.";

        private readonly string detectorModel;
        private readonly Action<string> log;
        private readonly SimulatedAcquisitionReporter reporter = new SimulatedAcquisitionReporter();
        private readonly SimulatedResults results = new SimulatedResults();

        internal SimulatedDataset(string workspace, string detectorModel, Action<string> log)
        {
            Id = Guid.NewGuid();
            Workspace = workspace;
            this.detectorModel = detectorModel;
            this.log = log;
        }

        public Guid Id { get; }

        public string Workspace { get; }

        public SetupState State { get; private set; }

        public event EventHandler StateChanged;

        public bool CanSetup
        {
            get { return true; }
        }

        public event EventHandler CanSetupChanged
        {
            add { }
            remove { }
        }

        public string SetupHint
        {
            get { return string.Empty; }
        }

        public event EventHandler SetupHintChanged
        {
            add { }
            remove { }
        }

        public bool CanAcquire
        {
            get { return State == SetupState.Finished; }
        }

        public event EventHandler CanAcquireChanged;

        public string CanAcquireHint
        {
            get { return CanAcquire ? string.Empty : NotSetUpHint; }
        }

        public event EventHandler CanAcquireHintChanged;

        public IAcquisitionReporter AcquisitionReporter
        {
            get { return reporter; }
        }

        public IResults Results
        {
            get { return results; }
        }

        public IDataSetParameters Parameters
        {
            get { return null; }
        }

        public ISetupResults Setup()
        {
            log("Setting up dataset " + Id);
            ChangeState(SetupState.Finished);
            return new SimulatedSetupResults();
        }

        public void Reset()
        {
            ChangeState(SetupState.NotRun);
        }

        public void Stop()
        {
            // Setup finishes before it returns, so there is no running setup left to cancel.
            log("Stopping dataset " + Id);
        }

        public void StartBatchAcquisition()
        {
            // Each simulated acquisition stands alone, so a batch needs no preparation.
        }

        public void StopBatchAcquisition()
        {
        }

        public List<Guid> Acquire(IAcquisitionParameters acquisitionParameters)
        {
            if (!CanAcquire)
            {
                throw new FenvazaAcquisitionException(CanAcquireHint, "Run Setup on the dataset before acquiring.");
            }
            var channelId = results.GetChannel(detectorModel);
            var folder = Directory.CreateDirectory(Path.Combine(Workspace, Id.ToString())).FullName;
            var imageIds = new List<Guid>();
            reporter.Start(acquisitionParameters.InputImageFiles.Count);
            try
            {
                foreach (var inputImageFile in acquisitionParameters.InputImageFiles)
                {
                    var image = new SimulatedImageResult(channelId, inputImageFile, folder, acquisitionParameters.X,
                        acquisitionParameters.Y, acquisitionParameters.Z, acquisitionParameters);
                    results.Add(image);
                    imageIds.Add(image.Id);
                    reporter.ImageAcquired();
                }
            }
            finally
            {
                reporter.Finish();
            }
            return imageIds;
        }

        private void ChangeState(SetupState state)
        {
            if (State == state)
            {
                return;
            }
            State = state;
            StateChanged?.Invoke(this, EventArgs.Empty);
            // CanAcquire and its hint follow the state.
            CanAcquireChanged?.Invoke(this, EventArgs.Empty);
            CanAcquireHintChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
