/*
 * Builds a dictionary once, in the static constructor, from type-and-command keys to the control
 * links of both providers. CreateControl then looks up the link for a command. When no type is
 * passed, it uses the host's current command type. It returns a new control, or null when no link
 * is registered for that key.
 */
using FENDEVEX.Hosting;
using FENDEVEX.Lib.CustomPages;
using FENDEVEX.Lib.CustomPages.DocContent;
using Commands.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Commands.Registry
{
    /// <summary>
    /// UI命令关联的页面
    /// </summary>
    internal class UICommandRegistry
    {
        static Dictionary<string, CP_UICmdLinkByUC> dicUCLinks;

        static List<UICommandLinkProvider> CreateDefinations()
        {
            List<UICommandLinkProvider> rt = new List<UICommandLinkProvider>();
            rt.Add(new Commands.FuturesTimeChart.FuturesTimeChartCommandLinks());
            rt.Add(new Commands.Futures.FuturesCommandLinks());
            return rt;
        }

        static UICommandRegistry()
        {
            InitDics();
        }

        static void InitDics()
        {
            dicUCLinks = new Dictionary<string, CP_UICmdLinkByUC>();
            List<UICommandLinkProvider> defLst = CreateDefinations();
            foreach (var def in defLst)
            {
                var link = def.GetLinks();
                foreach (var item in link)
                {
                    string key = BuildKey(def.CmdType, item.UICmd);
                    if (dicUCLinks.ContainsKey(key))
                    {
                        // Because this runs inside the static constructor, the exception surfaces
                        // as a TypeInitializationException and leaves the class unusable for the
                        // rest of the process.
                        throw new ApplicationException("UI命令指定用户控件的配置有误，已经存在的键:" + key);
                    }
                    dicUCLinks.Add(key, item);
                }
            }
        }

        static string BuildKey(EnumUICommandType a, EnumUICommand b)
        {
            // Enum values format by name, so Futures with FutureKChart gives Futures_FutureKChart.
            return string.Format("{0}_{1}", a, b);
        }

        public static Control CreateControl(EnumUICommand a, EnumUICommandType? cmdType = null)
        {
            // With no type passed, the current type is read again on every call.
            if (!cmdType.HasValue)
                cmdType = AppHost.Default.UICommandService.CurrentCmdType;
            string key = BuildKey(cmdType.Value, a);
            if (dicUCLinks.ContainsKey(key))
            {
                return dicUCLinks[key].CreateControlInstance();
            }

            return null;
        }
    }
}
