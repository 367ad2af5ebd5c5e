using System;
using Fenvaza.Interface.v1;
using Fenvaza.Interface.v1.About;
using Fenvaza.Interface.v1.ApplicationLogger;
using Fenvaza.Interface.v1.Dataset;
using Fenvaza.Interface.v1.Exceptions;
using Fenvaza.Interface.v1.HealthCheck;
using Current = Fenvaza.Interface;

namespace Fenvaza.Example.v1
{
    /// <summary>
    /// Example driver of the v1 contract, which FenvazaHelper creates by reflection. It hands the work
    /// on to the current example driver, whose datasets serve both versions; the datasets go into the
    /// working directory, as v1 names no workspace.
    /// </summary>
    public class SimulatedFenvaza : IFenvaza
    {
        private readonly LoggerAdapter logger = new LoggerAdapter();
        private readonly Example.SimulatedFenvaza driver;
        private bool accessVerified;

        public SimulatedFenvaza()
        {
            driver = new Example.SimulatedFenvaza(logger);
            IdentityToken = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }

        public bool IsQueuingSupported
        {
            get { return driver.IsQueuingSupported; }
        }

        public bool HasDatasetParameters
        {
            get { return driver.HasDatasetParameters; }
        }

        /// <summary>
        /// Accepts only the application token that the contract suites send.
        /// </summary>
        public bool VerifyAccessToken(string applicationAccessToken)
        {
            accessVerified = applicationAccessToken == IFenvazaSecurityTests.ApplicationAccessToken;
            return accessVerified;
        }

        /// <summary>
        /// The challenge: random bytes, Base64-encoded, new for each driver.
        /// </summary>
        public string IdentityToken { get; }

        public IDataset CreateDataset()
        {
            CheckAccess();
            return (SimulatedDataset)driver.CreateDataset(string.Empty);
        }

        public IDataset CreateDataset(Guid templateDatasetId)
        {
            CheckAccess();
            GetDataset(templateDatasetId);
            return CreateDataset();
        }

        public bool IsDatasetCloningSupported
        {
            get { return driver.IsDatasetCloningSupported; }
        }

        public IDataset GetDataset(Guid datasetId)
        {
            try
            {
                return (SimulatedDataset)driver.GetDataset(datasetId, string.Empty);
            }
            catch (Current.Exceptions.FenvazaException exception)
            {
                throw new FenvazaException(exception.Message);
            }
        }

        public void SetApplicationLogger(IApplicationLogger applicationLogger)
        {
            logger.Target = applicationLogger;
        }

        public IHealthCheck HealthCheck
        {
            get { return (SimulatedHealthCheck)driver.HealthCheck; }
        }

        public IAbout About
        {
            get { return (SimulatedAbout)driver.About; }
        }

        public void Dispose()
        {
            driver.Dispose();
        }

        private void CheckAccess()
        {
            if (!accessVerified)
            {
                throw new FenvazaException("The application access token has not been verified.");
            }
        }

        /// <summary>
        /// Writes the current driver's log to the v1 logger that the host has set, if any.
        /// </summary>
        private class LoggerAdapter : Current.ApplicationLogger.IApplicationLogger
        {
            public IApplicationLogger Target;

            public void LogInfo(string message, string originator = null)
            {
                Target?.Log(message);
            }

            public void LogWarn(string message, Exception exception = null, string originator = null)
            {
                Target?.Log(message);
            }

            public void LogError(string message, Exception exception = null, string originator = null)
            {
                Target?.LogError(message, exception);
            }

            public void LogPerformance(string message, TimeSpan timeSpan, string originator = null)
            {
                Target?.Log(message + " (" + timeSpan + ")");
            }
        }
    }
}
