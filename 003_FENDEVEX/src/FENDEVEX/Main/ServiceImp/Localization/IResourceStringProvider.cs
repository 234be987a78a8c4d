/*
 * Declares an internal contract that returns a list of resource strings for a given culture.
 */
using System.Collections.Generic;
using System.Globalization;

namespace FENDEVEX.Main.ServiceImp.Localization {
    internal interface IResourceStringProvider {
        IList<string> GetAllResourceStrings(CultureInfo culture, bool throwOnMissing);
    }
}
