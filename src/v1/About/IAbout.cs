using System;
namespace Fenvaza.Interface.v1.About
{
    /// <summary>
    /// Identity and version details of the driver and its acquisition application. The tests
    /// require both names, both versions and at least one detector model to be present.
    /// </summary>
    public interface IAbout
    {
        /// <summary>
        /// Id of the system e.g. serial number, etc. Must be a valid guid.
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Version of the fenvaza
        /// </summary>
        Version FenvazaVersion { get; }

        /// <summary>
        /// Version of the acqusition application
        /// </summary>
        Version ApplicationVersion { get; }

        /// <summary>
        /// Name of the fenvaza e.g. REI
        /// </summary>
        string FenvazaName { get; }

        /// <summary>
        /// Name of the application e.g. InFocus
        /// </summary>
        string ApplicationName { get; }

        /// <summary>
        /// List of supported detectors e.g. "SE", "L", "GSED"
        /// </summary>
        string[] DetectorModels { get; }
    }
}
