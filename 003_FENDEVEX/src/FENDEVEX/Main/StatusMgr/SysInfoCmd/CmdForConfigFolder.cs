/*
 * Defines a system-info command by overriding CmdName and ExecuteCore of SysInfoCmdBase, and adds
 * a static OpenConfigPath that callers can use without an instance.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main.StatusMgr.SysInfoCmd
{
    class CmdForConfigFolder : SysInfoCmdBase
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenConfigPath()
        {
        }
    }
}
