/*
 * Reports fixed identity values for both contract versions from one object; only FenvazaVersion is
 * read at run time, from the version of the assembly that holds this class.
 */
using System;
using Fenvaza.Interface.About;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// Identity of the example drivers and of the image-file simulator they drive.
    /// </summary>
    public class SimulatedAbout : IAbout, V1.About.IAbout
    {
        public Guid Id { get; } = new Guid("6f1c2a0e-3b7d-4c59-9a8e-2d4f5b6c7e81");

        public Version FenvazaVersion
        {
            get { return typeof(SimulatedAbout).Assembly.GetName().Version; }
        }

        public Version ApplicationVersion { get; } = new Version(1, 0);

        public string FenvazaName
        {
            get { return "Example"; }
        }

        public string ApplicationName
        {
            get { return "Image file simulator"; }
        }

        /// <summary>
        /// The drivers give the first entry to each dataset as the name of its only channel.
        /// </summary>
        public string[] DetectorModels { get; } = { "SE" };
    }
}
