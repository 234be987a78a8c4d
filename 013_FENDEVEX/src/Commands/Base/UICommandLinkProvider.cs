/*
 * Base for providers that link UI commands to user controls under one command type; GetLinks
 * builds a new list on each call and lets the subclass fill it.
 */
using FENDEVEX.Hosting;
using FENDEVEX.Lib.CustomPages;
using System.Collections.Generic;

namespace Commands.Base
{
    /// <summary>
    /// UI命令与用户控件的关联定义
    /// </summary>
    internal abstract class UICommandLinkProvider
    {
        public abstract EnumUICommandType CmdType { get; }

        protected abstract void AddLinks(List<CP_UICmdLinkByUC> linkList);

        public List<CP_UICmdLinkByUC> GetLinks()
        {
            List<CP_UICmdLinkByUC> rt = new List<CP_UICmdLinkByUC>();
            AddLinks(rt);
            return rt;
        }
    }
}
