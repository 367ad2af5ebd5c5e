/*
 * Holds one simulated dataset and serves it under both contract versions, with the v1 members
 * written as explicit implementations that share the same reporter, results and state. Setup moves
 * the state straight to Finished, which is all CanAcquire checks; Reset moves it back. Both
 * Acquire methods check that first, then hand their files to AcquireImages, which gets the
 * channel, makes one image result per file in the dataset's folder and drives the reporter from
 * Start to Finish. ChangeState is where the setup state changes and where the events that follow
 * it are raised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Fenvaza.Interface.Dataset;
using Fenvaza.Interface.Dataset.AcquisitionReporter;
using Fenvaza.Interface.Dataset.Parameters;
using Fenvaza.Interface.Dataset.Results;
using Fenvaza.Interface.Exceptions;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// A dataset of the simulator. It has no parameters, so it can be set up at once; after Setup it
    /// acquires images from files into one channel named after the detector model. Both contract
    /// versions' drivers hand it out.
    /// </summary>
    public class SimulatedDataset : IDataset, V1.Dataset.IDataset
    {
        private const string NotSetUpHint = "The dataset has not been set up.";

        private readonly string detectorModel;
        private readonly Action<string> log;
        /// <summary>
        /// The reporter and results are created once and returned by both versions' properties, so
        /// hosts of either version see the same progress and images.
        /// </summary>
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

        /// <summary>
        /// Setup is always possible here, so these events never fire and their handlers are not
        /// kept.
        /// </summary>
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

        /// <summary>
        /// Both versions list the same setup states in the same order.
        /// </summary>
        V1.Dataset.SetupState V1.Dataset.IDataset.State
        {
            get { return (V1.Dataset.SetupState)State; }
        }

        V1.Dataset.AcquisitionReporter.IAcquisitionReporter V1.Dataset.IDataset.AcquisitionReporter
        {
            get { return reporter; }
        }

        V1.Dataset.Results.IResults V1.Dataset.IDataset.Results
        {
            get { return results; }
        }

        V1.Dataset.Parameters.IDataSetParameters V1.Dataset.IDataset.Parameters
        {
            get { return null; }
        }

        V1.Dataset.ISetupResults V1.Dataset.IDataset.Setup()
        {
            // Setup returns a SimulatedSetupResults, which also implements the v1 interface, so
            // the cast holds.
            return (SimulatedSetupResults)Setup();
        }

        public ISetupResults Setup()
        {
            log("Setting up dataset " + Id);
            // Calling Setup again leaves the state Finished and raises no events, since
            // ChangeState ignores an unchanged state.
            ChangeState(SetupState.Finished);
            return new SimulatedSetupResults();
        }

        public void Reset()
        {
            ChangeState(SetupState.NotRun);
        }

        /// <summary>
        /// In v1, Reset does not raise StateChanged.
        /// </summary>
        void V1.Dataset.IDataset.Reset()
        {
            ChangeState(SetupState.NotRun, false);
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
                // The check comes before AcquireImages, so a failed call creates no channel and
                // leaves the results empty.
                throw new FenvazaAcquisitionException(CanAcquireHint, "Run Setup on the dataset before acquiring.");
            }
            return AcquireImages(acquisitionParameters.InputImageFiles, acquisitionParameters.X, acquisitionParameters.Y,
                acquisitionParameters.Z, acquisitionParameters, null);
        }

        /// <summary>
        /// Returns the ids of the channels that took part, as v1 asks.
        /// </summary>
        List<Guid> V1.Dataset.IDataset.Acquire(V1.Dataset.IAcquisitionParameters acquisitionParameters)
        {
            if (!CanAcquire)
            {
                throw new V1.Exceptions.FenvazaException(CanAcquireHint);
            }
            // v1 passes one file, so the shared path acquires a list of one.
            var inputImageFiles = new List<string> { acquisitionParameters.InputImageFile };
            AcquireImages(inputImageFiles, acquisitionParameters.X, acquisitionParameters.Y, acquisitionParameters.Z, null,
                acquisitionParameters);
            // GetChannel finds the channel that AcquireImages just used by its name and adds
            // nothing.
            return new List<Guid> { results.GetChannel(detectorModel) };
        }

        private List<Guid> AcquireImages(List<string> inputImageFiles, int x, int y, int z,
            IAcquisitionParameters acquisitionParameters, V1.Dataset.IAcquisitionParameters v1AcquisitionParameters)
        {
            // Getting the channel before the reporter starts means the first acquisition creates
            // it and raises ChannelListChanged before any image exists.
            var channelId = results.GetChannel(detectorModel);
            // Images go into a folder named after the dataset id under the workspace;
            // CreateDirectory does nothing if it already exists. With the empty workspace of v1,
            // Path.Combine gives the bare id, so the folder lies under the working directory.
            var folder = Directory.CreateDirectory(Path.Combine(Workspace, Id.ToString())).FullName;
            var imageIds = new List<Guid>();
            reporter.Start(inputImageFiles.Count);
            try
            {
                foreach (var inputImageFile in inputImageFiles)
                {
                    var image = new SimulatedImageResult(channelId, inputImageFile, folder, x, y, z, acquisitionParameters,
                        v1AcquisitionParameters);
                    // Adding to the results raises ImageResultAvailable before ImageAcquired
                    // lowers the time left, so a handler sees the estimate from before this image.
                    results.Add(image);
                    imageIds.Add(image.Id);
                    reporter.ImageAcquired();
                }
            }
            finally
            {
                // Runs even when an image file cannot be read, so the reporter returns to Idle;
                // images added before the failure stay in the results, but this call's ids are not
                // returned.
                reporter.Finish();
            }
            return imageIds;
        }

        private void ChangeState(SetupState state, bool raiseStateChanged = true)
        {
            // An unchanged state raises nothing, so repeated Setup or Reset calls are quiet.
            if (State == state)
            {
                return;
            }
            State = state;
            if (raiseStateChanged)
            {
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
            // CanAcquire and its hint follow the state.
            CanAcquireChanged?.Invoke(this, EventArgs.Empty);
            CanAcquireHintChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
