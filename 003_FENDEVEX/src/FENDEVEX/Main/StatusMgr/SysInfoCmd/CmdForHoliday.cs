/*
 * Defines the holiday-schedule system-info command as a SysInfoCmdBase subclass that supplies its
 * own CmdName and ExecuteCore.
 */
using FENDEVEX.Lib.Utils;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main.StatusMgr.SysInfoCmd
{
    /// <summary>
    /// 休市安排命令
    /// </summary>
    class CmdForHoliday : SysInfoCmdBase
    {
        public override string CmdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ExecuteCore()
        {
        }
    }
}
