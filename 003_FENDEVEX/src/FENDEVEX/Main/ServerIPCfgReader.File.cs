using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace FENDEVEX.Main
{
    /// <summary>
    /// Loads the server setting file shipped beside the program:
    /// <code>
    /// &lt;config&gt;
    ///   &lt;CurrentServerName&gt;Local&lt;/CurrentServerName&gt;
    ///   &lt;ServerList&gt;&lt;Local&gt; TradeApiIP, MarketApiLoginIP, ... &lt;/Local&gt;&lt;/ServerList&gt;
    /// &lt;/config&gt;
    /// </code>
    /// or the same content 3DES-encrypted in a <c>&lt;Compress type="3des"&gt;</c> node. The entry named by
    /// CurrentServerName becomes the configuration; a URL node in it names a newer copy whose
    /// server addresses replace the local ones.
    /// </summary>
    public partial class ServerIPCfgReader
    {
        public const string cst_NodeName_main = "config/";
        public const string cst_NodeShortName_CurrentServerName = "config/CurrentServerName";
        public const string cst_NodeShortName_ServerList = "config/ServerList/";
        public const string cst_NodeShortName_Compress = "config/Compress";
        public const string cst_AttributeName_deCompress = "3des";

        public ServerIPCfgReader()
        {
            var fileDoc = new XmlDocument();
            fileDoc.XmlResolver = null;
            fileDoc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServerIPCfgFileName));
            AnalysisServerIPSFromXmlDoc(fileDoc, out _serverIPCfg, out string serverName);
            CurrentServerName = serverName;

            string url = GetValue("URL", null);
            if (string.IsNullOrEmpty(url)) return;
            string remoteText = Get(url);
            if (string.IsNullOrEmpty(remoteText)) return;
            try
            {
                var remoteDoc = new XmlDocument();
                remoteDoc.XmlResolver = null;
                remoteDoc.LoadXml(remoteText);
                AnalysisServerIPSFromXmlDoc(remoteDoc, out XmlDocument remoteCfg, out string remoteName);
                UpdateCfgNode(remoteCfg, cst_NodeShortName_TradeApiIP);
                UpdateCfgNode(remoteCfg, cst_NodeShortName_MarketApiLoginIP);
                UpdateCfgNode(remoteCfg, cst_NodeShortName_MarketHistoryApiIP);
                UpdateCfgNode(remoteCfg, cst_NodeShortName_StandbyAddresses,
                    cst_AttributeName_defaultGroupName, cst_AttributeName_defaultPriority, cst_AttributeName_random);
                UpdateCfgNode(remoteCfg, cst_NodeShortName_ServerProtect, cst_AttributeName_type);
                CurrentServerName = remoteName;
            }
            catch (Exception)
            {
                // A copy that cannot be read leaves the local settings in force.
            }
        }
    }

    internal static class SecurityHelper
    {
        // The key of the encrypted server lists is not in the tree: a placeholder stands here.
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("YOUR_3DES_KEY_24_BYTES__");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("YOUR_IV_");

        /// <summary>Decrypts base64 3DES-CBC (PKCS7) text to UTF-8.</summary>
        public static string Des3DecodeCBC(string cipherText)
        {
            using (var des = TripleDES.Create())
            using (var decryptor = des.CreateDecryptor(Key, IV))
            {
                byte[] data = Convert.FromBase64String(cipherText.Trim());
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
