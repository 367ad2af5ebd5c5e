/*
 * Checks that an adapter logs through the injected logger. Creating a dataset must lead to at
 * least one LogInfo call on the stub that the base setup creates before the adapter.
 */
using NUnit.Framework;
using Fenvaza.Interface.ApplicationLogger;
using Rhino.Mocks;

namespace Fenvaza.Interface.ApplicationLogger
{
    public abstract class IApplicationLoggerTests : BaseFenvazaTest
    {
        [SetUp]
        public override void Setup()
        {
            base.Setup();
            Assert.IsNotNull(fenvaza);
        }

        [Test]
        public void CreateDatasetWritesLogMessage()
        {
            var workspacePath = "workspace";
            fenvaza.CreateDataset(workspacePath);

            applicationLoggerStub.AssertWasCalled(
                logger => logger.LogInfo(Arg<string>.Is.Anything, Arg<string>.Is.Anything),
                options => options.Repeat.AtLeastOnce());
        }
    }        
}
