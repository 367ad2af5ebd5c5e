/*
 * A dataset belongs to a workspace and is first set up and then acquired; results, parameters and
 * progress are exposed as separate objects. The setup state has a change event, as do CanSetup,
 * SetupHint, CanAcquire and CanAcquireHint, so a UI can enable actions and show hints as they
 * change.
 */
using System;
using System.Collections.Generic;
using Fenvaza.Interface.Dataset.AcquisitionReporter;
using Fenvaza.Interface.Dataset.Parameters;
using Fenvaza.Interface.Dataset.Results;

namespace Fenvaza.Interface.Dataset
{
    public interface IDataset
    {
        Guid Id { get; }
        SetupState State { get; }
        event EventHandler StateChanged;
        void Reset();
        void Stop();

        /// <summary>
        /// Returns the field width and resolution found by setup; each of these values may be null.
        /// </summary>
        ISetupResults Setup();

        bool CanSetup { get; }
        event EventHandler CanSetupChanged;

        string SetupHint { get; }
        event EventHandler SetupHintChanged;

        void StartBatchAcquisition();
        void StopBatchAcquisition();
        /// <summary>
        /// Runs one acquisition with the given parameters and returns a list of Guids.
        /// </summary>
        List<Guid> Acquire(IAcquisitionParameters acquisitionParameters);
        bool CanAcquire { get; }
        event EventHandler CanAcquireChanged;
        string CanAcquireHint { get; }
        event EventHandler CanAcquireHintChanged;

        IAcquisitionReporter AcquisitionReporter { get; }
        IResults Results { get; }
        IDataSetParameters Parameters { get; }
        string Workspace { get; }
    }
}
