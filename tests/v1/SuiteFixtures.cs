/*
 * Binds each shared v1 test suite to the example driver by handing the suite's base constructor
 * the driver assembly path, or, for the definition suite, the path of its XML definition file.
 * Apart from the inherited tests these fixtures add nothing, so changing either constant moves
 * every v1 suite that uses it, including the dataset, security and image result fixtures.
 */
using Fenvaza.Interface.v1;
using Fenvaza.Interface.v1.About;
using Fenvaza.Interface.v1.ApplicationLogger;
using Fenvaza.Interface.v1.Dataset.AcquisitionReporter;
using Fenvaza.Interface.v1.Dataset.Results;
using Fenvaza.Interface.v1.HealthCheck;
using NUnit.Framework;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Interface.Tests.v1
{
    /// <summary>
    /// Where the v1 suites find the example driver and its definition, beside the interface assembly.
    /// </summary>
    public static class ExampleDriver
    {
        /// <summary>
        /// A bare file name, used both to load the driver through the suites and as the assembly
        /// FenvazaHelper is tested with.
        /// </summary>
        public const string Path = "Fenvaza.Example.dll";
        public const string DefinitionPath = "Fenvaza.Example.fenvaza.xml";
    }

    /// <summary>
    /// The V1 alias pins the base class to the v1 suite.
    /// </summary>
    [TestFixture]
    public class SimulatedFenvazaTests : V1.IFenvazaTests
    {
        public SimulatedFenvazaTests() : base(ExampleDriver.Path)
        {
        }
    }

    [TestFixture]
    public class SimulatedAboutTests : IAboutTests
    {
        public SimulatedAboutTests() : base(ExampleDriver.Path)
        {
        }
    }

    [TestFixture]
    public class SimulatedApplicationLoggerTests : IApplicationLoggerTests
    {
        public SimulatedApplicationLoggerTests() : base(ExampleDriver.Path)
        {
        }
    }

    [TestFixture]
    public class SimulatedHealthCheckTests : IHealthCheckTests
    {
        public SimulatedHealthCheckTests() : base(ExampleDriver.Path)
        {
        }
    }

    [TestFixture]
    public class SimulatedAcquisitionReporterTests : IAcquisitionReporterTests
    {
        public SimulatedAcquisitionReporterTests() : base(ExampleDriver.Path)
        {
        }
    }

    [TestFixture]
    public class SimulatedResultsTests : IResultsTests
    {
        public SimulatedResultsTests() : base(ExampleDriver.Path)
        {
        }
    }

    /// <summary>
    /// Unlike the other fixtures, this one is given the definition file rather than the driver
    /// assembly.
    /// </summary>
    [TestFixture]
    public class SimulatedDefinitionTests : FenvazaXmlDefinitionTests
    {
        public SimulatedDefinitionTests() : base(ExampleDriver.DefinitionPath)
        {
        }
    }
}
