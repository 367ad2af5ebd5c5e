/*
 * Describes the Fenvaza layer and the host application through an id, names, versions and a list
 * of detector model names.
 */
using System;

namespace Fenvaza.Interface.About
{
    public interface IAbout
    {
        Guid Id { get; }
        Version FenvazaVersion { get; }
        Version ApplicationVersion { get; }

        string FenvazaName { get; }
        string ApplicationName { get; }

        string[] DetectorModels { get; }
    }
}
