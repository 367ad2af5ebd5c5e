/*
 * Runs the shared v1 security suite on the example driver and adds checks of token handling and of
 * how FenvazaHelper loads driver assemblies. Creating a dataset throws until VerifyAccessToken has
 * accepted the application token, and a rejected token leaves creation failing. FenvazaHelper
 * throws for an assembly without a driver and gives null when the assembly's only driver lacks a
 * parameterless constructor.
 */
using System;
using Fenvaza.Interface.v1;
using Fenvaza.Interface.v1.Exceptions;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests.v1
{
    [TestFixture]
    public class SimulatedFenvazaSecurityTests : IFenvazaSecurityTests
    {
        public SimulatedFenvazaSecurityTests() : base(ExampleDriver.Path)
        {
        }

        /// <summary>
        /// The example is no approved driver: no identity token of its own passes the hash check.
        /// </summary>
        [Test]
        public override void ProvidesValidIdentityToken()
        {
            // Inverts the inherited check: this test passes only if the base implementation
            // throws.
            Assert.That(() => base.ProvidesValidIdentityToken(), Throws.Exception);
        }

        [Test]
        public void DatasetsNeedAnAcceptedToken()
        {
            using (var driver = FenvazaHelper.Initialize(ExampleDriver.Path))
            {
                Assert.IsFalse(driver.VerifyAccessToken("another token"));
                Assert.Throws<FenvazaException>(() => driver.CreateDataset());
                Assert.Throws<FenvazaException>(() => driver.CreateDataset(Guid.NewGuid()));

                Assert.IsTrue(driver.VerifyAccessToken(ApplicationAccessToken));
                var dataset = driver.CreateDataset();
                // Asking for an existing id still yields a dataset with a different Id, while
                // GetDataset with an unknown id throws.
                Assert.AreNotEqual(dataset.Id, driver.CreateDataset(dataset.Id).Id);
                Assert.Throws<FenvazaException>(() => driver.GetDataset(Guid.NewGuid()));
            }
        }
    }

    [TestFixture]
    public class FenvazaHelperTests
    {
        [Test]
        public void AssemblyWithoutDriverThrows()
        {
            Assert.Throws<InvalidOperationException>(() => FenvazaHelper.Initialize("nunit.framework.dll"));
        }

        [Test]
        public void DriverWithoutParameterlessConstructorGivesNull()
        {
            Assert.IsNull(FenvazaHelper.Initialize("Fenvaza.Interface.Tests.dll"));
        }
    }

    /// <summary>
    /// The one v1 driver of the test assembly; FenvazaHelper cannot create it, as it takes an argument.
    /// </summary>
    public class DriverWithArgument : Example.v1.SimulatedFenvaza
    {
        /// <summary>
        /// Having only this constructor is what makes FenvazaHelper return null for the test
        /// assembly.
        /// </summary>
        public DriverWithArgument(string argument)
        {
        }
    }
}
