/*
 * Supplies five command-to-control links, registered under the Stock command type, for futures
 * quotation grids, the candle chart, the time chart and a quotation fill panel.
 */
using FENDEVEX.Hosting;
using FENDEVEX.Lib.CustomPages;
using FENDEVEX.Lib.CustomPages.DocContent;
using Commands.Base;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Commands.Futures
{
    internal class FuturesCommandLinks : UICommandLinkProvider
    {
        public override EnumUICommandType CmdType
        {
            get
            {
                // Registry keys combine this value with each command, so these links are found
                // only when the resolved command type is Stock.
                return EnumUICommandType.Stock;
            }
        }

        protected override void AddLinks(List<CP_UICmdLinkByUC> linkList)
        {
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesQuotationGridSheet>(EnumUICommand.FutureQuotationGridSheet, DockStyle.Fill));
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesQuotationGridSheetStock>(EnumUICommand.FutureQuotationGridSheetStock, DockStyle.Fill));
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesCandleChartSheet>(EnumUICommand.FutureKChart, DockStyle.Fill));
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesQuotationFill>(EnumUICommand.FutureQuotationFill, DockStyle.Left));
            // The Futures-type provider links this same command to DC_FQTimeChartSheet instead.
            linkList.Add(new CP_UICmdLinkByUC<DC_FQTimeChartSheetBase>(EnumUICommand.FutureTimeChart, DockStyle.Fill));
        }
    }
}
