/*
 * The config command outputs the branch configuration path. OpenConfigFile asks the shell to open
 * that path and silently ignores any failure.
 */
using FENDEVEX.Hosting;
using FENDEVEX.Main.StatusMgr;

class OpenConfigCmd : SysInfoCmdBase
{
    public override string CmdName => "config";

    protected override void ExecuteCore()
    {
        SetOutput(AppHost.BranchResource.ConfigPath);
    }

    public static void OpenConfigFile()
    {
        try
        {
            System.Diagnostics.Process.Start(AppHost.BranchResource.ConfigPath);
        }
        catch
        {
        }
    }
}
