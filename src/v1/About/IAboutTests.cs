/*
 * Abstract NUnit fixture that a driver's test project derives from, passing the driver assembly
 * path. Each test loads the driver through FenvazaHelper, verifies the access token, reads About
 * and disposes the driver in TearDown. The test requires non-empty names and versions and at least
 * one detector model.
 */
using NUnit.Framework;

namespace Fenvaza.Interface.v1.About
{
    public abstract class IAboutTests
    {
        private string fenvazaImplementationPath;
        private IFenvaza fenvaza;
        private IAbout about;

        protected IAboutTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
            fenvaza.VerifyAccessToken(IFenvazaSecurityTests.ApplicationAccessToken);
            about = fenvaza.About;
        }

        [TearDown]
        public void TearDown()
        {
            fenvaza.Dispose();
        }

        [Test]
        public virtual void FenvazaIsConnectedAndAboutInformationIsAvailable()
        {
            Assert.That(about.FenvazaName, Is.Not.Null.And.Not.Empty);
            Assert.That(about.ApplicationName, Is.Not.Null.And.Not.Empty);
            // ToString is called on the versions, so a null Version fails the test with an
            // exception instead of an assertion message.
            Assert.That(about.FenvazaVersion.ToString(), Is.Not.Null.And.Not.Empty);
            Assert.That(about.ApplicationVersion.ToString(), Is.Not.Null.And.Not.Empty);
            Assert.IsFalse(about.DetectorModels.Length == 0);
        }
    }
}
