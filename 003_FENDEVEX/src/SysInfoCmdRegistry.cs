/*
 * Adds one instance each of the trade store, config and close-day commands to the caller's
 * collection, in that order.
 */
using System.Collections.Generic;
using FENDEVEX.Main.StatusMgr;
using FENDEVEX.Main.StatusMgr.SysInfoCmd;

class SysInfoCmdRegistry
{
    public static void RegisterCommands(ICollection<SysInfoCmdBase> cmdList)
    {
        cmdList.Add(new CmdForTradeStoreInfo());
        cmdList.Add(new OpenConfigCmd());
        cmdList.Add(new CloseDayInfoCmd());
    }
}
