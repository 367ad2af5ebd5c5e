using Fenvaza.Interface.v1.About;
using Fenvaza.Interface.v1.ApplicationLogger;
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.HealthCheck;
using System;

namespace Fenvaza.Interface.v1
{
    /// <summary>
    /// Entry point of a driver. FenvazaHelper creates it by reflection, so an implementation needs a
    /// public parameterless constructor. Callers verify the access token before creating datasets;
    /// the security tests require CreateDataset to throw without that step. Dispose ends the
    /// driver's lifetime, and every test fixture calls it in TearDown.
    /// </summary>
    public interface IFenvaza : IDisposable
    {
        /// <summary>
        /// Returns if the driver supports queuing of datasets
        /// </summary>
        bool IsQueuingSupported { get; }

        /// <summary>
        /// Returns if the driver has notion of dataset parameters
        /// </summary>
        /// <remarks>
        /// The value will only become valid after calls to <see cref="VerifyAccessToken"/>
        /// </remarks>
        bool HasDatasetParameters { get; }

        /// <summary>
        /// Verify the applications authentication token and compute the identity token.
        /// </summary>
        /// <remarks>
        /// Call this method before <see cref="IdentityToken"/>
        /// </remarks>
        /// <param name="applicationAccessToken">
        /// Application access token based on the given challenge.
        /// </param>
        /// <returns>
        /// Returns if the application token was accepted
        /// </returns>
        bool VerifyAccessToken(string applicationAccessToken);

        /// <summary>
        /// Challenge to verify the application
        /// </summary>
        /// <remarks>
        /// You need to call <see cref="VerifyAccessToken"/> before <see cref="IdentityToken"/>
        /// </remarks>
        string IdentityToken { get; }

        /// <summary>
        /// Creates a new data set
        /// </summary>
        IDataset CreateDataset();

        /// <summary>
        /// Creates a new dataset instance that has copied all existing parameters in the templateDatasetId.
        /// </summary>
        /// <param name="templateDatasetId">
        /// The id of the dataset that parameters are copied from.
        /// </param>
        /// <returns>
        /// A new dataset with copied properties.
        /// </returns>
        IDataset CreateDataset(Guid templateDatasetId);

        /// <summary>
        /// Returns if the driver implements dataset cloning feature (<see cref="CreateDataset(Guid)"/>).
        /// </summary>
        bool IsDatasetCloningSupported {
            // When this returns false, callers should use only the parameterless CreateDataset.
            get;
        }

        /// <summary>
        /// Returns a data set using its Id
        /// </summary>
        IDataset GetDataset(Guid datasetId);

        /// <summary>
        /// Sets the application (fenvaza client) logger. This logger is used to log all fenvaza activities.
        /// </summary>
        void SetApplicationLogger(IApplicationLogger applicationLogger);

        /// <summary>
        /// Returns a number of functions that checks the availability of the system in detail.
        /// </summary>
        IHealthCheck HealthCheck { get; }

        /// <summary>
        /// Returns fenvaza and application about information e.g. version of the fenvaza.
        /// </summary>
        IAbout About { get; }
    }
}
