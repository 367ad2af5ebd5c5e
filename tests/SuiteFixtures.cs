/*
 * Binds each shared interface test suite to the simulated driver: every fixture inherits all its
 * tests from a suite base class and supplies only the factory method, which builds a
 * SimulatedFenvaza around the applicationLoggerStub that the base class provides.
 */
using Fenvaza.Example;
using Fenvaza.Interface.About;
using Fenvaza.Interface.ApplicationLogger;
using Fenvaza.Interface.Dataset.AcquisitionReporter;
using Fenvaza.Interface.Dataset.Results;
using Fenvaza.Interface.HealthCheck;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests
{
    [TestFixture]
    public class SimulatedAboutTests : IAboutTests
    {
        /// <summary>
        /// Each call builds a new instance, and passing the suite's stub sends the driver's log
        /// output to an object the inherited tests can inspect.
        /// </summary>
        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }
    }

    [TestFixture]
    public class SimulatedApplicationLoggerTests : IApplicationLoggerTests
    {
        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }
    }

    [TestFixture]
    public class SimulatedHealthCheckTests : IHealthCheckTests
    {
        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }
    }

    [TestFixture]
    public class SimulatedAcquisitionReporterTests : IAcquisitionReporterTests
    {
        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }
    }

    [TestFixture]
    public class SimulatedResultsTests : IResultsTests
    {
        protected override IFenvaza CreateFenvaza()
        {
            return new SimulatedFenvaza(applicationLoggerStub);
        }
    }
}
