/*
 * Supplies command-to-control links for the Futures command type: the same five commands as the
 * Stock-type provider, with the time chart command opening DC_FQTimeChartSheet.
 */
using Commands.FuturesTimeChart;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.CustomPages;
using FENDEVEX.Lib.CustomPages.DocContent;
using Commands.Base;
using System.Collections.Generic;
using System.Windows.Forms;
using Commands.Futures;

namespace Commands.FuturesTimeChart
{
    /// <summary>
    /// 期货UI定义
    /// </summary>
    internal class FuturesTimeChartCommandLinks : UICommandLinkProvider
    {
        public override EnumUICommandType CmdType
        {
            get
            {
                // Each registry key is this type plus a command, e.g. Futures_FutureKChart, so the
                // same commands under Stock do not collide.
                return EnumUICommandType.Futures;
            }
        }

        protected override void AddLinks(List<CP_UICmdLinkByUC> linkList)
        {
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesQuotationGridSheet>(EnumUICommand.FutureQuotationGridSheet, DockStyle.Fill));
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesQuotationGridSheetStock>(EnumUICommand.FutureQuotationGridSheetStock, DockStyle.Fill));
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesCandleChartSheet>(EnumUICommand.FutureKChart, DockStyle.Fill));
            // The only link docked Left; the others fill their host.
            linkList.Add(new CP_UICmdLinkByUC<DC_FuturesQuotationFill>(EnumUICommand.FutureQuotationFill, DockStyle.Left));
            linkList.Add(new CP_UICmdLinkByUC<DC_FQTimeChartSheet>(EnumUICommand.FutureTimeChart, DockStyle.Fill));
        }
    }
}
