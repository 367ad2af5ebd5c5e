using Fenvaza.Interface.ApplicationLogger;
using NUnit.Framework;
using Rhino.Mocks;

namespace Fenvaza.Interface
{
    /// <summary>
    /// Base for every contract fixture. A derived fixture supplies the adapter under test through
    /// CreateFenvaza, and each test gets a fresh instance that is disposed afterwards.
    /// </summary>
    public abstract class BaseFenvazaTest
    {
        protected IFenvaza fenvaza;
        protected IApplicationLogger applicationLoggerStub;

        protected abstract IFenvaza CreateFenvaza();

        [SetUp]
        public virtual void Setup()
        {
            // Created before CreateFenvaza so a derived CreateFenvaza can pass the stub to the adapter,
            // letting tests assert on log calls.
            applicationLoggerStub = MockRepository.GenerateStub<IApplicationLogger>();
            fenvaza = CreateFenvaza();
        }

        [TearDown]
        public virtual void TearDown()
        {
            fenvaza.Dispose();
        }
    }
}
