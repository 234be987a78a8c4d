/*
 * Reads server connection settings from the XML document _serverIPCfg and returns typed values,
 * with defaults or exceptions for missing nodes. Short node names become full XPaths by prefixing
 * cst_NodeName_main, and every lookup goes through that prefix. Private helpers fetch remote text
 * over HTTP, unpack a server list that may be stored encoded, and copy named nodes and attributes
 * from another document into _serverIPCfg. The public getters build ServerProtect and
 * ServerAddressSettings objects, the latter from a required primary address set plus optional
 * standby groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ML.Common;
using System.Xml;

namespace FENDEVEX.Main
{
    public partial class ServerIPCfgReader
    {
        /// <summary>
        /// Every getter reads this document, so it must be set before any of them is called; while
        /// it is null they throw NullReferenceException.
        /// </summary>
        private XmlDocument _serverIPCfg = null;
        /// <summary>
        /// Loaded as-is from the application base directory by GetAuthCode, so no extension is
        /// added.
        /// </summary>
        private const string ServerIPCfgFileName = "ServerIPCfg";

        public string CurrentServerName { get; private set; }


        #region 私有方法

        /// <summary>
        /// 更新_serverIPCfg中指定的【节点和属性】的值
        /// </summary>
        /// <param name="cfgDoc">用于被读取节点和属性值的文档</param>
        /// <param name="shortXpath">Xpath</param>
        /// <param name="attributeNames">要替换的属性名称数组</param>
        private void UpdateCfgNode(XmlDocument cfgDoc, string shortXpath, params string[] attributeNames)
        {
            // Looks the node up in _serverIPCfg. When it is absent, an element named after the
            // short name is created and attached under the document's first child; if the document
            // has no children, the element stays detached and the copy below is lost.
            XmlNode node = GetCfgNode(shortXpath);
            if (node == null)
            {
                //创建新节点
                node = _serverIPCfg.CreateNode(XmlNodeType.Element, shortXpath, "");

                if (_serverIPCfg.ChildNodes.Count > 0)
                    _serverIPCfg.ChildNodes[0].AppendChild(node);
            }

            // Looked up in cfgDoc with the same prefixed XPath, so both documents need the same
            // root layout.
            XmlNode sourceNode = GetCfgNode(cfgDoc, shortXpath);

            //覆盖节点值
            node.InnerXml = sourceNode != null ? sourceNode.InnerXml : null;

            //属性处理
            if (attributeNames != null)
            {
                foreach (var attributeName in attributeNames)
                {
                    // Each named attribute takes the source's value and is created on the target
                    // if absent; when the source node or attribute is missing, the value set is
                    // null.
                    var newValue = sourceNode != null ? sourceNode.Attributes[attributeName]?.Value : null;

                    if (node.Attributes[attributeName] == null)
                    {
                        var att = _serverIPCfg.CreateAttribute(attributeName);
                        att.Value = newValue;
                        node.Attributes.Append(att);
                    }
                    else
                    {
                        node.Attributes[attributeName].Value = newValue;
                    }
                }
            }
        }

        /// <summary>
        /// url末尾添加时间戳
        /// </summary>
        private string Get(string url)
        {
            try
            {
                url = url.Trim();

                //禁止缓存处理
                bool isPreventCache = false;

                // Only the part after the first '?' is scanned, split on '&'. A segment counts
                // when, trimmed and lower-cased, it equals random exactly, so ?a=1&Random matches
                // but ?random=1 does not.
                int index = url.IndexOf('?');
                if (index >= 0)
                {
                    string parasStr = url.Substring(index + 1);
                    string[] paras = parasStr.Split(new[] { '&' });
                    int cnt = paras == null ? 0 : paras.Where(p => p.Trim().ToLower() == cst_AttributeName_random).Count();

                    if (cnt > 0)
                    {
                        // For a url ending in ?random the result is ?random&random=<time>;
                        // otherwise the timestamp is appended after the url as a new query part.
                        if (url.EndsWith("?" + cst_AttributeName_random))
                            url = string.Format("{0}&" + cst_AttributeName_random + "={1}", url, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                        else
                            url = string.Format("{0}&" + cst_AttributeName_random + "={1}", url, DateTime.Now.ToString("yyyyMMddHHmmssfff"));

                        // A flagged url is also sent with NoCacheNoStore below, so no cached copy
                        // is used or stored.
                        isPreventCache = true;
                    }
                }

                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);

                //禁止缓存处理
                if (isPreventCache)
                {
                    System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
                    request.CachePolicy = cachePolicy;
                }

                // Timeout is in milliseconds, so the request waits up to five seconds for a
                // response.
                request.Timeout = 5000;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                using (var sr = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    return sr.ReadToEnd();
                }
            }
            catch(Exception ex)
            {
                // Any failure, including a bad url, a timeout or an HTTP error status, yields null
                // instead of an exception.
                return null;
            }
        }

        /// <summary>
        /// 从默认节点中读取登录服务器列表加密信息
        /// </summary>
        private void AnalysisServerIPSFromXmlDoc(XmlDocument xmlSource, out XmlDocument xmlDoc, out string serverName)
        {
            // Compressed input is first replaced by its decoded form, so the lookups below read
            // the unpacked document.
            if (IsCompressed(xmlSource))
            {
                xmlSource = DeCompress(xmlSource);
            }

            var serverNode = xmlSource.SelectSingleNode(cst_NodeShortName_CurrentServerName);
            // The text of the current-server node names the server and is appended to
            // cst_NodeShortName_ServerList to form the XPath of that server's entry; a missing
            // node throws NullReferenceException.
            serverName = serverNode.InnerText;

            var node = xmlSource.SelectSingleNode(cst_NodeShortName_ServerList + serverNode.InnerText);
            // The entry's children are wrapped in a new config root so they load as one
            // well-formed document; XmlResolver is null so no external resources are resolved
            // while loading.
            var configStr = "<config>" + node.InnerXml + "</config>";
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(configStr);

        }

        /// <summary>
        /// 是否已经压缩
        /// </summary>
        bool IsCompressed(XmlDocument xDoc)
        {
            if (xDoc == null) return false;

            XmlNode node = xDoc.SelectSingleNode(cst_NodeShortName_Compress);
            if (node == null) return false;

            string val = node.Attributes[cst_AttributeName_type]?.Value;
            // Matching ignores the case of the attribute value; a missing node or attribute means
            // not compressed.
            return val?.ToLower() == cst_AttributeName_deCompress;

        }

        string GetCompressType(XmlDocument xDoc)
        {
            if (xDoc == null) return null;

            XmlNode node = xDoc.SelectSingleNode(cst_NodeShortName_Compress);
            if (node == null) return null;

            // Returns the raw type attribute, without the lower-casing that IsCompressed applies.
            return node.Attributes[cst_AttributeName_type]?.Value;

        }

        /// <summary>
        /// 解压
        /// </summary>
        XmlDocument DeCompress(XmlDocument xDoc)
        {
            try
            {
                string inner = xDoc.SelectSingleNode(cst_NodeShortName_Compress).InnerText;
                // The compressed node's text is passed to SecurityHelper.Des3DecodeCBC, and the
                // resulting fragment is wrapped in a config root before loading.
                string xmlStr = SecurityHelper.Des3DecodeCBC(inner);
                string temp = "<config>" + xmlStr + "</config>";

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(temp);
                return doc;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing node, is rethrown as one ApplicationException
                // with the cause kept as the inner exception.
                throw new ApplicationException("服务器列表解密失败", ex);
            }
        }

        private string GetFullXPath(string shortXpath)
        {
            // Plain concatenation: any path separator must already be part of cst_NodeName_main.
            return cst_NodeName_main + shortXpath;
        }

        #endregion
        /// <summary>
        /// Short node names and attribute names used with GetFullXPath and the getters below.
        /// </summary>
        public const string cst_NodeShortName_RegisterUrl = "RegisterUrl";
        public const string cst_NodeShortName_FindPwdUrl = "FindPwdUrl";
        public const string cst_NodeShortName_UpdateServerIP = "UpdateServerIP";
        public const string cst_NodeShortName_TradeApiIP = "TradeApiIP";
        public const string cst_NodeShortName_MarketApiLoginIP = "MarketApiLoginIP";
        public const string cst_NodeShortName_MarketHistoryApiIP = "MarketHistoryApiIP";
        public const string cst_NodeShortName_StandbyAddresses = "StandbyAddresses";
        public const string cst_NodeShortName_ServerProtect = "ServerProtect";
        public const string cst_NodeShortName_AccessKey = "AccessKey";
        public const string cst_NodeShortName_UUID = "UUID";
        public const string cst_AttributeName_random = "random";
        public const string cst_AttributeName_defaultGroupName = "defaultGroupName";
        public const string cst_AttributeName_defaultPriority = "defaultPriority";
        public const string cst_AttributeName_groupName = "groupName";
        public const string cst_AttributeName_priority = "priority";
        public const string cst_AttributeName_type = "type";

        #region 服务器IP设置 读取

        public string GetCfgText(string shortXpath)
        {
            XmlNode node = GetCfgNode(shortXpath);
            // A missing node yields null rather than an exception; GetCfgNodeOrException is the
            // throwing variant.
            return node != null ? node.InnerText : null;
        }

        public string GetCfgAttributeText(string shortXpath, string attributeName)
        {
            XmlNode node = GetCfgNode(shortXpath);
            // Null when either the node or the attribute is missing.
            return node != null ? node.Attributes[attributeName]?.Value : null;

        }
        public XmlNode GetCfgNode(string shortXpath)
        {
            return _serverIPCfg.SelectSingleNode(GetFullXPath(shortXpath));
        }

        public XmlNode GetCfgNodeOrException(string shortXpath)
        {
            XmlNode node = _serverIPCfg.SelectSingleNode(GetFullXPath(shortXpath));

            // Thrown for any required node that is absent; the primary address entries are read
            // this way.
            if (node == null) throw new ApplicationException("读取服务器配置文件错误，节点\"" + shortXpath);
            return node;
        }

        public XmlNode GetCfgNode(XmlDocument myDoc, string shortXpath)
        {
            return myDoc.SelectSingleNode(GetFullXPath(shortXpath));
        }

        /// <summary>
        /// 获取节点值。如果节点不存在或节点为空值，则抛出异常
        /// </summary>
        /// <param name="shortXpath">短节点名称</param>
        /// <returns></returns>
        public string GetValue(string shortXpath)
        {
            string val = GetValue(shortXpath, null);
            // Empty text is treated the same as a missing node, and both throw.
            if (String.IsNullOrEmpty(val)) throw new ApplicationException("服务器信息配置文件中，节点\"" + shortXpath + "\"不能为空");

            return val;
        }

        /// <summary>
        /// 通过短节点名称获取节点值。如果节点不存在或节点为空值，则返回默认值
        /// </summary>
        /// <param name="shortXpath">短节点名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns></returns>
        public string GetValue(string shortXpath, string defaultValue)
        {
            string val = GetCfgText(shortXpath);

            if (String.IsNullOrEmpty(val)) return defaultValue;

            return val;
        }

        public string GetAttributeValue(string shortXpath, string attributeName, string defaultValue)
        {
            string val = GetCfgAttributeText(shortXpath, attributeName);

            if (String.IsNullOrEmpty(val)) return defaultValue;

            return val;
        }

        public bool GetValue(string shortXpath, bool defaultValue)
        {
            string val = GetCfgText(shortXpath);

            if (String.IsNullOrEmpty(val)) return defaultValue;

            bool temp;
            // bool.TryParse ignores case and surrounding whitespace, so True and false parse,
            // while yes or 1 fall back to the default.
            if (bool.TryParse(val, out temp))
            {
                return temp;
            }

            return defaultValue;
        }



        #endregion

        #region 服务器授权码
        string _authCode = "";
        public string GetAuthCode()
        {
            // The value is cached after the first non-empty read; an empty AccessKey leaves the
            // cache empty, so the file is reloaded on each later call.
            if (string.IsNullOrEmpty(_authCode))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ServerIPCfgFileName));
                // Reads the file from disk directly rather than _serverIPCfg, using the same
                // prefixed path; a missing AccessKey node throws NullReferenceException.
                var node = xmlDoc.SelectSingleNode(GetFullXPath(cst_NodeShortName_AccessKey));
                _authCode = node.InnerText;
            }
            return _authCode;
        }
        #endregion

        public FENDEVEX.Hosting.ServerProtect GetNodeValue_ServerProtect()
        {
            // All three values default to empty strings, so a missing node or attribute does not
            // throw here.
            string accessToken = GetValue(cst_NodeShortName_AccessKey, "");
            string uuid = GetValue(cst_NodeShortName_UUID, "");
            string encodingType = GetAttributeValue(cst_NodeShortName_ServerProtect, cst_AttributeName_type, "");

            return new FENDEVEX.Hosting.ServerProtect(encodingType, accessToken, uuid);

        }

        private int GetInt(string val, int defaultVal)
        {
            // Null, empty or unparsable text returns defaultVal; for example 7 parses to 7, and
            // abc returns defaultVal.
            if (String.IsNullOrEmpty(val)) return defaultVal;

            int temp;
            if (int.TryParse(val, out temp)) return temp;

            return defaultVal;
        }

        public FENDEVEX.Hosting.ServerAddressSettings GetNodeValue_ServerAddressSettings()
        {
            XmlNode p1node = GetCfgNode(cst_NodeShortName_StandbyAddresses);

            string defaultGroupName = p1node?.Attributes[cst_AttributeName_defaultGroupName]?.Value ?? "";

            string defaultPriority = p1node?.Attributes[cst_AttributeName_defaultPriority]?.Value ?? "";
            int defaultPriorityInt = GetInt(defaultPriority, 0);

            // Only the exact lower-case text true, or a missing attribute or node, enables random;
            // True or 1 disable it.
            bool isRandomAddress = (p1node?.Attributes[cst_AttributeName_random]?.Value ?? "true") == "true";

            // The primary addresses are required and throw if absent. They form the first group
            // with the standby defaults and false as the third argument, while standby groups pass
            // true.
            var tradeApiIP = GetCfgNodeOrException(cst_NodeShortName_TradeApiIP).InnerText;
            var marketApiLoginIP = GetCfgNodeOrException(cst_NodeShortName_MarketApiLoginIP).InnerText;
            var marketHistoryApiIP = GetCfgNodeOrException(cst_NodeShortName_MarketHistoryApiIP).InnerText;

            var ipGroup = new FENDEVEX.Hosting.ServerAddressGroup(defaultGroupName, defaultPriorityInt, false,
                tradeApiIP,
                marketApiLoginIP,
                marketHistoryApiIP);

            // Capacity is the child count plus one for the primary group, or 1 when there is no
            // standby node.
            var list = new List<FENDEVEX.Hosting.ServerAddressGroup>(p1node?.ChildNodes?.Count + 1 ?? 1);
            list.Add(ipGroup);

            if (p1node != null && p1node.ChildNodes.Count > 0)
            {
                foreach (XmlNode childNode in p1node.ChildNodes)
                {
                    // Comment and text children are skipped; each element becomes one standby
                    // group.
                    if (childNode.NodeType != XmlNodeType.Element) continue;

                    var childGroupName = childNode.Attributes[cst_AttributeName_groupName]?.Value;
                    if (String.IsNullOrEmpty(childGroupName)) childGroupName = defaultGroupName;

                    // int.MinValue marks a missing or unparsable priority, which then takes
                    // defaultPriority. For example, priority abc with defaultPriority 5 gives 5,
                    // and an explicit int.MinValue also becomes the default.
                    var childPriority = GetInt(childNode.Attributes[cst_AttributeName_priority]?.Value, int.MinValue);
                    if (childPriority == int.MinValue) childPriority = defaultPriorityInt;

                    // Standby IPs are optional: a missing child node leaves that address null
                    // instead of throwing.
                    var childTradeApiIP = childNode.SelectSingleNode(cst_NodeShortName_TradeApiIP)?.InnerText;
                    var childMarketApiLoginIP = childNode.SelectSingleNode(cst_NodeShortName_MarketApiLoginIP)?.InnerText;
                    var childMarketHistoryApiIP = childNode.SelectSingleNode(cst_NodeShortName_MarketHistoryApiIP)?.InnerText;

                    var childIpGroup = new FENDEVEX.Hosting.ServerAddressGroup(childGroupName, childPriority, true,
                        childTradeApiIP,
                        childMarketApiLoginIP,
                        childMarketHistoryApiIP);
                    list.Add(childIpGroup);

                }

            }

            // The list keeps document order, with the primary group first.
            return new FENDEVEX.Hosting.ServerAddressSettings(list, isRandomAddress);
        }

    }


}
