using Fenvaza.Interface.v1.Dataset.AcquisitionReporter;
using Fenvaza.Interface.v1.Dataset.Parameters;
using Fenvaza.Interface.v1.Dataset.Results;
using System;
using System.Collections.Generic;

namespace Fenvaza.Interface.v1.Dataset
{
    /// <summary>
    /// A Fenvaza data set
    /// </summary>
    public interface IDataset
    {
        /// <summary>
        /// The id of the dataset
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// The setup state of the dataset
        /// </summary>
        SetupState State { get; }
        
        /// <summary>
        /// Raised when the setup state has changed
        /// </summary>
        event EventHandler StateChanged;

        /// <summary>
        /// Resets the setup of the dataset
        /// </summary>
        /// <remarks>
        /// Note that this call is blocking and will not trigger the StateChanged event call!
        /// </remarks>
        void Reset();

        /// <summary>
        /// Stops a running setup callback. Setup() will return with SetupState = UserCancel
        /// </summary>
        void Stop();

        /// <summary>
        /// Sets up the dataset according to the data set parameters
        /// </summary>
        /// <remarks>
        /// This will do nothing if the data set parameters are already loaded (maybe from file or from a remote call)
        /// </remarks>
        ISetupResults Setup();
        
        /// <summary>
        /// Returns if the dataset can be setuped
        /// </summary>
        bool CanSetup { get; }
        
        /// <summary>
        /// Raised when the CanSetup state get changed
        /// </summary>
        event EventHandler CanSetupChanged;

        /// <summary>
        /// A response, why the dataset cannot be setup
        /// </summary>
        string SetupHint { get; }
        
        /// <summary>
        /// Raised when the setup hint has changed
        /// </summary>
        event EventHandler SetupHintChanged;

        /// <summary>
        /// Starts an acquisition with the specified parameters
        /// </summary>
        /// <param name="acquisitionParameters">
        /// Parameters for the acquisition
        /// </param>
        /// <returns>
        /// A list containing all channel ids that participated in the acquisition (including those that did not produce images)
        /// </returns>
        List<Guid> Acquire(IAcquisitionParameters acquisitionParameters);

        /// <summary>
        /// Returns if acquisition can be performed
        /// </summary>
        bool CanAcquire { get; }

        /// <summary>
        /// Event triggered when <see cref="CanAcquire"/> did change
        /// </summary>
        event EventHandler CanAcquireChanged;

        /// <summary>
        /// Hint that explains why acquisition is not possible
        /// </summary>
        string CanAcquireHint { get; }

        /// <summary>
        /// Event triggered when <see cref="CanAcquireHint"/> did change
        /// </summary>
        event EventHandler CanAcquireHintChanged;

        /// <summary>
        /// The acquisition reporter gives continuous information about what is currently going on in the dataset.
        /// </summary>
        IAcquisitionReporter AcquisitionReporter { get; }

        /// <summary>
        /// Results of an acquisition save the resulting images
        /// </summary>
        IResults Results { get; }

        /// <summary>
        /// The paramters of the dataset
        /// </summary>
        /// <remarks>
        /// The available data set parameters may differ between the dataset instances.
        /// Values of the parameters that are saved persistently should be restored.
        /// The default behavior of most parameters is to be invalid with an invalid value set.
        /// </remarks>
        IDataSetParameters Parameters { get; }
    }
}
