using System;

using FENDEVEX.Extensions;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// 系统默认实现的Search处理Item, 目标是针对现Login级进行处理, 如果不满足, 要框架调用方实现ISearchItem
    /// </summary>
    public class DefaultSearchItem : ISearchItem
    {
        public EnumUICommand? SysCmd { get; set; }
        public object CustomCmd { get; set; }
        public object CmdArg { get; set; }

        /// <summary>
        /// The shown text: the name, or the code when there is no name.
        /// </summary>
        public string Text => string.IsNullOrEmpty(Name) ? Code : Name;
        public object Tag { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }

        public string SearchContent { get; set; }
    }
}
