// Stand-in for FSLib.App.SimpleUpdater's Updater: reads the update manifest at the address the caller
// builds and compares its version with the running program's. It downloads and installs nothing.
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace FSLib.App.SimpleUpdater
{
    public class Updater
    {
        public static Updater Instance { get; } = new Updater();

        public event EventHandler NoUpdatesFound;

        public event EventHandler Error;

        /// <summary>Version the manifest announces, after the last check.</summary>
        public Version LatestVersion { get; private set; }

        /// <summary>
        /// Fetches <c>{url}</c> with <c>{0}</c> replaced by <paramref name="xmlFileName"/> (or the two
        /// joined when the url has no placeholder) and reads the manifest's <c>AppVersion</c>.
        /// </summary>
        public static void CheckUpdateSimple(string url, string xmlFileName)
        {
            Instance.Check(url, xmlFileName);
        }

        private void Check(string url, string xmlFileName)
        {
            try
            {
                string address = url.Contains("{0}") ? string.Format(url, xmlFileName) : url + xmlFileName;
                string xml;
                using (var client = new WebClient())
                    xml = client.DownloadString(address);
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                var node = doc.SelectSingleNode("//AppVersion");
                LatestVersion = new Version(node.InnerText.Trim());
                var current = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
                if (LatestVersion <= current)
                    NoUpdatesFound?.Invoke(this, EventArgs.Empty);
                else
                    MessageBox.Show(string.Format("{0} -> {1}", current, LatestVersion), "Update");
            }
            catch (Exception)
            {
                Error?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
