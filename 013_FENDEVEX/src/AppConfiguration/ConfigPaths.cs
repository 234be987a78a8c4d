/*
 * Returns a folder path formed by appending the string from hIRs86A8PvY(77038) to the host's
 * config path, creating that folder by default.
 */
namespace AppConfiguration
{
    class ConfigPaths
    {
        public static string GetConfigPath(bool createIfMissing = true)
        {
            string path = FENDEVEX.Hosting.AppHost.BranchResource.ConfigPath + auFATyUlW3Qr7wtE9Q.EO7yQoAuPtmfL52SOV.hIRs86A8PvY(77038);

            // With createIfMissing false, the returned path may not exist.
            if (createIfMissing && !System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);

            return path;
        }
    }
}
