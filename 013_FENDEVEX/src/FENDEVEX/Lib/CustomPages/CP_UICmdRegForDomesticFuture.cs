/*
 * Registers the domestic-future command set. RegisterCmd appends seventeen links to the caller's
 * list, each pairing EnumUICommandType.DomesticFuture and an EnumUICommand with the type that
 * serves that command.
 */
using FENDEVEX.Hosting;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENDEVEX.Lib.CustomPages
{
	internal class CP_UICmdRegForDomesticFuture : CP_UICmdRegister
	{
		/// <summary>
		/// CmdType reports DomesticFuture, the same command type every link below is built with.
		/// </summary>
		public override EnumUICommandType CmdType => EnumUICommandType.DomesticFuture;

		/// <summary>
		/// Appends to the given list instead of replacing it, so links already present stay and
		/// precede these. A null list throws at the first Add. Links are added in the order written
		/// here.
		/// </summary>
		protected override void RegisterCmd(List<CP_UICmdLinkByUC> linkList)
		{
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenTimeChartPage, typeof(TimeShareMainForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenTimeChartByKLinePage, typeof(TimeShareByKlineMainForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenCandlePage, typeof(CandleMainForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenQueryHistoryQuotePage, typeof(QueryHistoryQuoteForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenTimeFrameManagePage, typeof(TimeFrameManageForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenRiskAnalysisCompPage, typeof(RiskAnalysisCompForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenRiskAnalysisCompCfgPage, typeof(RiskAnalysisCompCfgForm)));
			// This link and the CustomMarketAnalysisCompCfgMergeToSource link map to types that
			// share their command's name rather than to types ending in Form.
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.RiskAnalysisCompCfgMergeToSource, typeof(RiskAnalysisCompCfgMergeToSource)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenMarketAnalysisCompPage, typeof(MarketAnalysisCompForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenSingleReportTradeAnalysisPage, typeof(SingleReportTradeAnalysisForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenReportTradeAnalysisPage, typeof(ReportTradeAnalysisForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenStrategySignalAnalysisCompPage, typeof(StrategySignalAnalysisCompForm)));
			// The collect command reuses the strategy-signal feature under the separate type
			// SSAC_FormForCollect.
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.StrategySignalAnalysisCompColl1, typeof(SSAC_FormForCollect)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenVolatilityAnalysisCompPage, typeof(VolatilityAnalysisCompForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenCustomMarketAnalysisCompPage, typeof(CustomMarketAnalysisCompForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.OpenCustomMarketAnalysisCompCfgPage, typeof(CustomMarketAnalysisCompCfgForm)));
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.DomesticFuture, EnumUICommand.CustomMarketAnalysisCompCfgMergeToSource, typeof(CustomMarketAnalysisCompCfgMergeToSource)));
		}
	}
}
