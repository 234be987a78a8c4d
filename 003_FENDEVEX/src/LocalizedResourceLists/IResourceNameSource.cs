namespace LocalizedResourceLists
{
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Represents a source of localized resource names.
    /// </summary>
    internal interface IResourceNameSource
    {
        /// <summary>
        /// Get the resource names for a culture.
        /// </summary>
        /// <param name="cultureInfo">The Culture.</param>
        /// <param name="instanceCulture">The culture flag.</param>
        /// <returns>The resource name list.</returns>
        IList<string> GetResourceNames(CultureInfo cultureInfo, bool instanceCulture);
    }
}
