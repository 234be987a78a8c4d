/*
 * Base class for menu command registers. Each subclass states its UI command type through CmdType
 * and adds its links in RegisterCmd, and callers obtain a register's links through
 * GetRegisterCmdLinkList.
 */
using FENDEVEX.Hosting;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 每个要处理的菜单
    /// 命令注册类
    /// </summary>
    abstract class UICmdRegister
    {
        public abstract EnumUICommandType CmdType { get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<UICmdLink> GetRegisterCmdLinkList()
        {
            return null;
        }

        protected abstract void RegisterCmd(List<UICmdLink> linkList);
    }
}
