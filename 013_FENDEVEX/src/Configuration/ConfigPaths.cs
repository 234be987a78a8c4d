/*
 * Returns the configuration directory, made by appending a looked-up string to the branch config
 * path, and creates it first unless told not to.
 */
using StringResources;
using FENDEVEX.Hosting;
using System.IO;

namespace Configuration
{
    internal class ConfigPaths
    {
        public static string GetConfigDirectory(bool createIfMissing = true)
        {
            string rt = AppHost.BranchResource.ConfigPath + StringLookup.X1qpsM39SSe(290764);
            if (createIfMissing && !Directory.Exists(rt))
                Directory.CreateDirectory(rt);
            return rt;
        }
    }

}
