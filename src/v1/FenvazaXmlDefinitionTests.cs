/*
 * Validates a driver's XML definition file. Its name must end in .fenvaza.xml, and its root
 * element must be named Fenvaza and carry non-empty fenvazaPath, version, id and name attributes.
 * The path is resolved once in the constructor, but the file is reloaded before every test, so a
 * missing or malformed file fails every test in Setup.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using NUnit.Framework;

namespace Fenvaza.Interface.v1
{
    public abstract class FenvazaXmlDefinitionTests
    {
        private readonly string fenvazaDefinitionPath;
        private XElement fenvazaDefinition;

        protected FenvazaXmlDefinitionTests(string fenvazaDefinitionPath)
        {
            this.fenvazaDefinitionPath = Path.Combine(AssemblyLocation, fenvazaDefinitionPath);
        }

        private string AssemblyLocation
        {
            get
            {
                // CodeBase is a file URI; LocalPath turns it into a file-system path, and that
                // path's directory anchors the relative definition path.
                var assembly = Assembly.GetExecutingAssembly();
                var uri = new Uri(assembly.CodeBase);
                return Path.GetDirectoryName(uri.LocalPath);
            }
        }


        [SetUp]
        public void Setup()
        {
            fenvazaDefinition = XElement.Load(fenvazaDefinitionPath);
        }

        [Test]
        public void FilenameHasCorrectExtension()
        {
            // The file name must end in the double extension ".fenvaza.xml".
            StringAssert.EndsWith(".fenvaza.xml", fenvazaDefinitionPath);
        }

        [Test]
        public void HasRootElement()
        {
            // The root element name is compared case-insensitively against "Fenvaza".
            StringAssert.AreEqualIgnoringCase("Fenvaza", fenvazaDefinition?.Name.LocalName);
        }

        [Test]
        public void RootElementHasAtributes()
        {
            // These attribute lookups are case-sensitive, unlike the root name check, and a
            // missing attribute yields null, which fails the assertion.
            Assert.That(fenvazaDefinition?.Attribute("fenvazaPath")?.Value, Is.Not.Null.And.Not.Empty);
            Assert.That(fenvazaDefinition?.Attribute("version")?.Value, Is.Not.Null.And.Not.Empty);
            Assert.That(fenvazaDefinition?.Attribute("id")?.Value, Is.Not.Null.And.Not.Empty);
            Assert.That(fenvazaDefinition?.Attribute("name")?.Value, Is.Not.Null.And.Not.Empty);
        }
    }
}
