/*
 * Checks an adapter's About contract. The base setup builds a fresh adapter, and this fixture
 * caches its About object. The test then asserts that the names, the version text and the detector
 * model list are present.
 */
using NUnit.Framework;
using Fenvaza.Interface.ApplicationLogger;
using Rhino.Mocks;

namespace Fenvaza.Interface.About
{
    public abstract class IAboutTests : BaseFenvazaTest
    {
        IAbout about;

        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);

            about = fenvaza.About;
        }

        [Test] 
        public virtual void FenvazaIsConnectedAndAboutInformationIsAvailable()
        {
            Assert.That(about.FenvazaName, Is.Not.Null.And.Not.Empty);
            Assert.That(about.ApplicationName, Is.Not.Null.And.Not.Empty);

            // Versions are checked through their string form, so any version whose text is not
            // empty passes.
            Assert.That(about.FenvazaVersion.ToString(), Is.Not.Null.And.Not.Empty);
            Assert.That(about.ApplicationVersion.ToString(), Is.Not.Null.And.Not.Empty);

            // The detector models must be reported; IAbout allows the array to be empty.
            Assert.IsNotNull(about.DetectorModels);
        }
    }
}
