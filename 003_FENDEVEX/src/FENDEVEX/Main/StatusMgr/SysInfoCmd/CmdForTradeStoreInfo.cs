/*
 * Outputs a summary of the futures trade data store. It gives the count and first ten rows of the
 * position total list, then the same for the position detail list, joined into one string.
 */
using FENDEVEX.Lib;
using FENDEVEX.Lib.Trade;
using System.Collections.Generic;
using System;

namespace FENDEVEX.Main.StatusMgr.SysInfoCmd
{
    public class CmdForTradeStoreInfo : SysInfoCmdBase
    {
        public override string CmdName => "ts";

        protected override void ExecuteCore()
        {
            string result;
            FuturesTradeDataStore store = FuturesTradeDataStore.Provider;
            int n;
            result = createRec(store.PositionTotalList, (o, i) => $"\t{i+1}\t{o.ContractCode}\tDir{o.Direction}\tVol{o.Vol}", out n);
            result = $"InvestorPositionTotal num = {n},first10 {result}";

            string s2;
            int n2;
            s2 = createRec(store.PositionDetailList, (o, i) => $"\t{i + 1}\t{o.ContractCode}\tTF{o.TradeFlag}\tUQ{o.UnitQty}\tTID{o.TradeID}", out n2);
            result += $"<InvestorPositionDetail num = {n2} first10 {s2}";

            SetOutput(result);
        }

        /// <summary>
        /// Sets num to the full count and returns up to ten rows, each built by createRow with a
        /// 0-based index and ended with CRLF. The row formatters here print that index plus one.
        /// With 25 items, num is 25 but only rows 1 to 10 appear. A null list or formatter gives an
        /// empty string and num 0.
        /// </summary>
        string createRec<T>(IList<T> list, Func<T, int, string> createRow, out int num)
        {
            num = 0;
            if (createRow == null || list == null) return "";
            num = list.Count;
            string result = "";
            for (int i = 0; i < list.Count; i++)
            {
                if (i >=10) break;
                var rec = createRow(list[i], i);
                result += rec + "\r\n";
            }
            return result;
        }
    }

}
