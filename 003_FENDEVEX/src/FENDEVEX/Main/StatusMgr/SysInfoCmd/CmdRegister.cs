/*
 * Offers a static entry point that adds the system-info commands to a collection the caller
 * creates and passes in.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main.StatusMgr.SysInfoCmd
{
    class CmdRegister
    {
        /// <summary>
        /// 注册各个命令
        /// </summary>
        /// <param name="cmdList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Register(ICollection<SysInfoCmdBase> cmdList)
        {
        }
    }
}
