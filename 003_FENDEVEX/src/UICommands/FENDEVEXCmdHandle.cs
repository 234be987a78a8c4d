/*
 * Defines the command objects the catalog is built from. Each CommandBase subclass names its
 * EnumUICommandType and fills a list of links that tie EnumUICommand values to a control, a form,
 * a custom action or no target at all. GetLinks is the only public entry point, and it calls the
 * subclass's FillLinks on a fresh list. CommandFactory creates MainMenuCommand (Extended) and
 * FuturesGridCommand (Market), and both add RemoveOptional and ResetOptional links. The two
 * ICustomUICmd classes reach the running application through AppHost.Default.
 */
using System.Collections.Generic;
using UICommands;
using FENDEVEX.Hosting;
using FENDEVEX.Lib;
using FENDEVEX.Lib.KPeriodCustom;
using FENDEVEX.Lib.KPeriodVolume;
using FENDEVEX.UI;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.CustomPages;
using FENDEVEX.Main;
namespace UICommands
{
    internal abstract class CommandBase
    {
        public abstract EnumUICommandType CmdType { get; }
        /// <summary>
        /// This is a template method. Each call builds a new list and runs FillLinks again, so
        /// callers never share one list.
        /// </summary>
        public List<UICmdLink> GetLinks()
        {
            var links = new List<UICmdLink>();
            this.FillLinks(links);
            return links;
        }
        protected abstract void FillLinks(List<UICmdLink> linkList);
    }
}
namespace FuturesCommands
{
    internal class FuturesGridCommand : CommandBase
    {
        public override EnumUICommandType CmdType { get { return EnumUICommandType.Market;} }
        protected override void FillLinks(List<UICmdLink> linkList)
        {
            // MainMenuCommand opens FuturesQuotationGridSheet too, as the public futures list
            // (CmdMarket1).
            linkList.Add(new UICmdLinkByUC<FuturesQuotationGridSheet>(EnumUICommand.Grid, true));
            // MainMenuCommand adds these same two UICmdLinkByNone links, so both commands carry
            // RemoveOptional and ResetOptional.
            linkList.Add(new UICmdLinkByNone(EnumUICommand.RemoveOptional));
            linkList.Add(new UICmdLinkByNone(EnumUICommand.ResetOptional));
        }
    }
}
namespace MainMenuCommands
{
    internal class MainMenuCommand : CommandBase
    {
        public override EnumUICommandType CmdType { get { return EnumUICommandType.Extended; } }
        protected override void FillLinks(List<UICmdLink> linkList)
        {
            // All eight UICmdLinkByUC links pass true as the second argument. Among the form links
            // below, only the UICmdLinkByModeless<TradeOnly> link passes true.
            linkList.Add(new UICmdLinkByUC<FuturesQuotationGridSheetStock>(EnumUICommand.CmdMarket2, true));
            linkList.Add(new UICmdLinkByUC<FuturesQuotationGridSheet>(EnumUICommand.CmdMarket1, true));
            linkList.Add(new UICmdLinkByUC<FuturesCandleChartSheet>(EnumUICommand.CmdKLine, true));
            linkList.Add(new UICmdLinkByUC<FuturesQuotationFill>(EnumUICommand.CmdOrder, true));
            linkList.Add(new UICmdLinkByUC<TradeFrame>(EnumUICommand.CmdOpenTrade, true));
            linkList.Add(new UICmdLinkByUC<FuturesQuotationOptionalGridSheet>(EnumUICommand.CmdMarket, true));
            linkList.Add(new UICmdLinkByUC<CustomPageSheet>(EnumUICommand.CmdCustomPage, true));
            linkList.Add(new UICmdLinkByUC<FQTimeChartSheet>(EnumUICommand.CmdTimeLine, true));
            // RemoveOptional and ResetOptional are linked to no window; the trade-panel (F1) and
            // contract-detail toggles change the layout only.
            linkList.Add(new UICmdLinkByNone(EnumUICommand.RemoveOptional));
            linkList.Add(new UICmdLinkByNone(EnumUICommand.ResetOptional));
            linkList.Add(new UICmdLinkByNone(EnumUICommand.CmdTrade));
            linkList.Add(new UICmdLinkByNone(EnumUICommand.CmdToolCheck));
            
            linkList.Add(new UICmdLinkByModeless<TradeOnly>(EnumUICommand.Trade, true));
            linkList.Add(new UICmdLinkByModel<SystemConfig>(EnumUICommand.Setting, false));
            linkList.Add(new UICmdLinkByModel<NoticeForm>(EnumUICommand.Notice, false));
            linkList.Add(new UICmdLinkByModeless<CustomKPeriodForm>(EnumUICommand.CustomK, false));
            linkList.Add(new UICmdLinkByModel<CustomKVolumePeriodForm>(EnumUICommand.CustomKVolumeK, false));
            
            // The login commands show the trade panel, whose showing logs in (hiding it when logged
            // in, as 注销 and trade-only mean); switching account logs in anew.
            linkList.Add(new UICmdLinkByCustom<TradeLoginCmd>(EnumUICommand.UserService_Login_Command));
            // Both login commands use TradeLoginCmd, so UserService_Login_Command and 登录交易系统 run
            // the same action.
            linkList.Add(new UICmdLinkByCustom<TradeLoginCmd>(EnumUICommand.登录交易系统));
            linkList.Add(new UICmdLinkByCustom<SwitchTradeAccountCmd>(EnumUICommand.切换交易账户));
        }
    }

    internal class TradeLoginCmd : ICustomUICmd
    {
        /// <summary>
        /// Runs the CmdTrade command through TracelessExecute; CmdTrade itself is linked with
        /// UICmdLinkByNone in MainMenuCommand.
        /// </summary>
        public void DoCommand() => AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);
    }

    internal class SwitchTradeAccountCmd : ICustomUICmd
    {
        /// <summary>
        /// The cast throws InvalidCastException when the main window is not a MainForm.
        /// sessionHandle is read on each call, and a null value throws NullReferenceException.
        /// </summary>
        public void DoCommand() => ((MainForm)AppHost.Default.UIWindowService.MainWindow).sessionHandle.SwitchTradeAccount();
    }
}
