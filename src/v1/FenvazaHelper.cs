using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Fenvaza.Interface.v1
{
    /// <summary>
    /// Loads a driver assembly and creates its IFenvaza implementation through reflection.
    /// </summary>
    public static class FenvazaHelper
    {
        /// <summary>
        /// Folder of this interface assembly; driver paths are resolved relative to it rather than
        /// to the working directory.
        /// </summary>
        private static string AssemblyLocation
        {
            get
            {
                var assembly = Assembly.GetExecutingAssembly();
                // CodeBase is a file URI, so it is converted to a local path before the directory
                // name is taken.
                var uri = new Uri(assembly.CodeBase);
                return Path.GetDirectoryName(uri.LocalPath);
            }

        }

        /// <summary>
        /// Gets the single class implementing <see cref="IFenvaza"/> in the assembly at the given implementation path.
        /// </summary>
        /// <param name="fenvazaImplementationPath">
        /// The path of the assembly containing the implementation, relative to the location of this assembly.
        /// </param>
        /// <returns>
        /// Returns an instance of the found <see cref="IFenvaza"/> implementation, or null if it has no parameterless constructor.
        /// </returns>
        public static IFenvaza Initialize(string fenvazaImplementationPath)
        {
            // An absolute argument replaces the base folder here, because Path.Combine keeps the
            // second path when it is rooted.
            fenvazaImplementationPath = Path.Combine(AssemblyLocation, fenvazaImplementationPath);

            // LoadFile needs an absolute path, which is why the combine step comes first.
            var fenvazaAssembly = Assembly.LoadFile(fenvazaImplementationPath);
            // Single throws when the assembly exports no IFenvaza type or more than one, so a driver
            // assembly must export exactly one.
            var fenvazaType = fenvazaAssembly.GetExportedTypes().Single(type => typeof(IFenvaza).IsAssignableFrom(type));
            // Only a public parameterless constructor is looked up.
            var fenvazaConstructor = fenvazaType.GetConstructor(new Type[] { });

            // Safeguard with constructor for making sure the class complies with the contract
            if (fenvazaConstructor == null)
            {
                // Callers treat null as a contract failure; every test fixture asserts the result
                // is not null.
                return null;
            }

            return (IFenvaza)fenvazaConstructor.Invoke(new object[] { });
        }
    }
}
