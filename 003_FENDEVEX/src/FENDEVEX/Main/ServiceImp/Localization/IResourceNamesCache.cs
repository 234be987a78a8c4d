namespace FENDEVEX.Main.ServiceImp.Localization
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents resource names cache interface.
    /// </summary>
    public interface IResourceNamesCache
    {
        /// <summary>
        /// Gets all the resource names for target culture from cache. When cannot be found, invoke resource name getter.
        /// </summary>
        /// <param name="name">The name to get.</param>
        /// <param name="valueFactory">The resource names getter.</param>
        /// <returns>All the resource names together with target culture.</returns>
        IList<string> GetOrAdd(string name, Func<string, IList<string>> valueFactory);
    }
}
