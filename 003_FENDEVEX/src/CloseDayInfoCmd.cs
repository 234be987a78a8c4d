/*
 * Reports each close-day manager's holiday dates as text, one line per manager ordered by exchange
 * ID, and passes the string to SetOutput.
 */
using FENDEVEX.Lib;
using FENDEVEX.Lib.Utils;
using FENDEVEX.Main.StatusMgr;
using System.Linq;

class CloseDayInfoCmd : SysInfoCmdBase
{
    public override string CmdName => "ex";

    protected override void ExecuteCore()
    {
        var managerDic = CloseDayManager.GetManagerDic();

        string result = "";
        foreach (var m in managerDic.Values.OrderBy(p => p.ExchangeID).ToList())
        {
            result += m.ExchangeID + ":";

            // Holiday keys are sorted newest first and each is written as yyyyMMdd plus a comma,
            // so the last date on a line also ends in a comma before the CRLF.
            foreach (var day in m.GetHolidayDic().Keys.OrderByDescending(p=>p).ToList())
            {
                result += day.ToString("yyyyMMdd") + ",";
            }
            result += "\r\n";
        }
        SetOutput(result);
    }
}
