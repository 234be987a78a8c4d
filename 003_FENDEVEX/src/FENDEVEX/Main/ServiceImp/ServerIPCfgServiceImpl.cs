/*
 * Exposes server and account settings read through a ServerIPCfgReader, one property per
 * configuration key, with the key taken from the property's own name. Most properties go back to
 * the reader on every access. The two custom-website configs and the server selector are instead
 * built on first access and then kept in fields. The selector is made by ServerSelectorFactory
 * from the ServerProtect node, with a delegate that reads the address list, so the kind of
 * selector used depends on that node's type.
 */
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Xml;


namespace FENDEVEX.Main.ServiceImp
{
    public class ServerIPCfgServiceImpl : IServerIPCfgService
    {
        private ServerIPCfgReader reader = new ServerIPCfgReader();

        public string CurrentServerName
        {
            get { return reader.CurrentServerName; }
        }

        public string AuthCode
        {
            get { return reader.GetAuthCode(); }
        }

        /// <summary>
        /// Each property passes its own name as the key, so renaming a property changes which
        /// configuration entry it reads.
        /// </summary>
        public string UpdateServerIP =>
            reader.GetValue(nameof(UpdateServerIP));

        public string TradeApiIP => 
            reader.GetValue(nameof(TradeApiIP));

        public string MarketApiLoginIP => 
            reader.GetValue(nameof(MarketApiLoginIP));

        public string MarketHistoryApiIP => 
            reader.GetValue(nameof(MarketHistoryApiIP));

        public bool IsContractChaifen =>
            reader.GetValue(nameof(IsContractChaifen), true);

        public bool IsHaveTradingDay =>
            reader.GetValue(nameof(IsHaveTradingDay), true);

        public string MarketUserID =>
            reader.GetValue(nameof(MarketUserID));

        public string MarketUserPwd =>
            reader.GetValue(nameof(MarketUserPwd));

        public string RegisterUrl =>
            reader.GetValue(nameof(RegisterUrl)).Replace("&nbsp;", "");

        public string FindPwdUrl =>
            reader.GetValue(nameof(FindPwdUrl)).Replace("&nbsp;", "");

        public string InsGroupName =>
            reader.GetValue(nameof(InsGroupName));

        public EnumInsPropType InsPropType
        {
            get
            {
                // Matching is exact and case-sensitive: "000", "500" and "Cu" map to the three
                // types, and any other value, including null, throws.
                var value = reader.GetValue(nameof(InsPropType));
                if (value == "000") return EnumInsPropType.SPQH000;
                if (value == "500") return EnumInsPropType.SPQH500;
                if (value == "Cu") return EnumInsPropType.GZQHCu;

                throw new ApplicationException($"{nameof(InsPropType)} 类型错误");
            }
        }

        public string AllwaysUseDefaultAuthCode =>
            reader.GetValue(nameof(AllwaysUseDefaultAuthCode), null);

        public string MarketHistoryHttpApiIP
        {
            get
            {
                var url = MarketHistoryApiIP;
                if (!url.StartsWith("http:") && !url.StartsWith("https:") && !url.StartsWith("tcp:"))
                    url = "http://" + url;
                var uri = new Uri(url);
                return "http://" + uri.Host + "/api/";
            }
        }

        public string TopUpUrl =>
            reader.GetValue(nameof(TopUpUrl), string.Empty);

        private DynamicConfig _useCustomRegWebsite = null;
        /// <summary>
        /// 是否使用自定义注册网站
        /// </summary>
        public DynamicConfig UseCustomRegWebsite
        {
            get
            {
                // Parsed once, so later changes to the configuration are not seen by this
                // instance.
                if (_useCustomRegWebsite == null)
                {
                    _useCustomRegWebsite = ParseDynamicConfig(nameof(UseCustomRegWebsite));
                }
                return _useCustomRegWebsite;
            }
        }

        private DynamicConfig _useCustomFuncWebsite = null;
        /// <summary>
        /// 是否使用自定义功能网站
        /// </summary>
        public DynamicConfig UseCustomFuncWebsite
        {
            get
            {
                if (_useCustomFuncWebsite == null)
                {
                    _useCustomFuncWebsite = ParseDynamicConfig(nameof(UseCustomFuncWebsite));
                }
                return _useCustomFuncWebsite;
            }
        }

        /// <summary>
        /// Builds a DynamicConfig from the named node. Enabled is true only when the "enabled"
        /// attribute equals "true" ignoring case, and each child node adds its local name and inner
        /// text. A missing node gives enabled false and a null dictionary, and a node with no
        /// children also gives null rather than an empty dictionary.
        /// </summary>
        private DynamicConfig ParseDynamicConfig(string nodeName)
        {
            var node = reader.GetCfgNode(nodeName);

            bool isCustomSiteEnabled = false;
            if (node?.Attributes["enabled"]?.Value?.ToLower() == "true") isCustomSiteEnabled = true;

            var subNodes = node?.ChildNodes;
            Dictionary<string, string> KVProps = null;
            if (subNodes?.Count > 0)
            {
                KVProps = new Dictionary<string, string>(subNodes.Count);
                foreach (XmlNode xNode in subNodes)
                {
                    // On duplicate child names the first one wins, and later ones are skipped so
                    // that Add does not throw.
                    if (KVProps.ContainsKey(xNode.LocalName)) continue;
                    KVProps.Add(xNode.LocalName, xNode.InnerText);
                }
            }
            return new DynamicConfig(isCustomSiteEnabled, KVProps);
        }

        public string ConfigFolderName =>
            reader.GetValue(nameof(ConfigFolderName), null);

        /// <summary>
        /// Reads the entry named "URL", not one named after the property.
        /// </summary>
        public string ThisFileURL =>
            reader.GetValue("URL", null);

        public ServerAddressSettings ServerAddressList =>
            reader.GetNodeValue_ServerAddressSettings();

        private IServerSelector _serverSelector = null;
        public IServerSelector ServerSelector
        {
            get
            {
                // Created once and kept, so ServerProtect is read only on first access. The
                // address list is passed as a delegate and the factory decides whether to read it.
                if (_serverSelector == null)
                {
                    _serverSelector = ServerSelectorFactory.CreateSelector(
                        ServerProtect, () => this.ServerAddressList);
                }
                return _serverSelector;
            }
        }


        public ServerProtect ServerProtect => 
            reader.GetNodeValue_ServerProtect();
    }
}
