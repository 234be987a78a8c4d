/*
 * Turns UI commands into the commands that are actually run. The generic open-market command
 * becomes one of two public market lists. By default that is the list implied by the application's
 * predefined market list type, and afterwards whichever valid list was last set. Chart tool
 * commands become the K-line command with the tool as argument. Layout and alias commands are
 * looked up in a fixed table, and anything else passes through unchanged; the wrapper overload
 * runs the same conversion and packs the result into a wrapper.
 */
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;

namespace FENDEVEX.Main.ServiceImp
{
    /// <summary>
    /// The generic "open market area" command and the two public market lists it turns into.
    /// </summary>
    internal static class MlUICommand
    {
        /// <summary>
        /// OpenMarket_RongQi and OpenMarket_GuZhi are the only values JudgePredefinedMarketListType
        /// accepts.
        /// </summary>
        public const EnumUICommand OpenMarket = EnumUICommand.打开行情区;
        public const EnumUICommand OpenMarket_RongQi = EnumUICommand.CmdMarket1;
        public const EnumUICommand OpenMarket_GuZhi = EnumUICommand.CmdMarket2;
    }

    public class UICmdConverterImpl : IUICmdConverter
    {
        /// <summary>
        /// Area and tab commands of the layout sheet, and the names the sheets and F12 use for the
        /// chart, order-panel and notice commands, run as the registered commands.
        /// </summary>
        private static readonly Dictionary<EnumUICommand, EnumUICommand> LayoutCommands = new Dictionary<EnumUICommand, EnumUICommand>
        {
            { EnumUICommand.打开交易区, EnumUICommand.CmdOpenTrade },
            { EnumUICommand.打开资讯区, EnumUICommand.CmdOrder },
            { EnumUICommand.SelfMarket_Show, EnumUICommand.CmdMarket },
            { EnumUICommand.PublicMarket_Show, EnumUICommand.CmdMarket1 },
            { EnumUICommand.PublicMarket_Show_Stock, EnumUICommand.CmdMarket2 },
            { EnumUICommand.KLine_Show, EnumUICommand.CmdKLine },
            { EnumUICommand.K线, EnumUICommand.CmdKLine },
            { EnumUICommand.分时图, EnumUICommand.CmdTimeLine },
            { EnumUICommand.盘口区内容, EnumUICommand.CmdOrder },
            { EnumUICommand.CmdNews, EnumUICommand.Notice },
            { EnumUICommand.Analyse_Show, EnumUICommand.CmdTimeLine },
            { EnumUICommand.Custom, EnumUICommand.CmdCustomPage },
            { EnumUICommand.ShowHideContractDetail, EnumUICommand.CmdToolCheck },
            { EnumUICommand._主图窗口状态_ReInit, EnumUICommand.CmdKLine },
        };

        /// <summary>
        /// Null until the first read or a valid set. The getter then fills it from the
        /// application's list type, so that default is computed once.
        /// </summary>
        EnumUICommand? _lastPredefinedMarketListType;
        public EnumUICommand LastPredefinedMarketListType
        {
            get
            {
                if (!_lastPredefinedMarketListType.HasValue)
                {
                    _lastPredefinedMarketListType = GetPredefinedMarketListType();
                }
                return _lastPredefinedMarketListType.Value;
            }
            set
            {
                // Only the two market list commands are kept, and any other value is ignored,
                // leaving the previous choice in place.
                if (!JudgePredefinedMarketListType(value)) return;
                _lastPredefinedMarketListType = value;
            }
        }

        private EnumUICommand GetPredefinedMarketListType()
        {
            var type = AppHost.PredefinedMarketListType;
            // Flags are tested in order, so a type with both ForHangqing and ForGuzhiqihuo yields
            // the RongQi list. ForHangqing and ForXuanhuo both map to RongQi, and a type with none
            // of the three throws.
            if ((type & EnumPredefinedMarketListType.ForHangqing) ==
                EnumPredefinedMarketListType.ForHangqing)
            {
                return MlUICommand.OpenMarket_RongQi;
            }
            else if ((type & EnumPredefinedMarketListType.ForXuanhuo) ==
                EnumPredefinedMarketListType.ForXuanhuo)
            {
                return MlUICommand.OpenMarket_RongQi;
            }
            else if ((type & EnumPredefinedMarketListType.ForGuzhiqihuo) ==
                EnumPredefinedMarketListType.ForGuzhiqihuo)
            {
                return MlUICommand.OpenMarket_GuZhi;
            }
            else
            {
                throw new ApplicationException($"EnumPredefinedMarketListType错误:{type}");
            }
        }

        private bool JudgePredefinedMarketListType(EnumUICommand cmd)
        {
            switch (cmd)
            {
                case MlUICommand.OpenMarket_RongQi:
                case MlUICommand.OpenMarket_GuZhi:
                    return true;
            }
            return false;
        }

        public void ConvertToRealCmd(EnumUICommand cmd, object cmdArg,
            out EnumUICommand realCmd, out object realCmdArg)
        {
            switch (cmd)
            {
                case MlUICommand.OpenMarket:
                    // A null argument opens the last market list. A command argument opens that
                    // command directly, without checking it or storing it as the last list. Any
                    // other argument opens the last list and forwards the argument to it.
                    if (cmdArg == null)
                    {
                        realCmd = this.LastPredefinedMarketListType;
                        realCmdArg = null;
                    }
                    else if (cmdArg is EnumUICommand)
                    {
                        realCmd = (EnumUICommand)cmdArg;
                        realCmdArg = null;
                    }
                    else
                    {
                        realCmd = this.LastPredefinedMarketListType;
                        realCmdArg = cmdArg;
                    }
                    break;

                case EnumUICommand.工具_画线状态:
                case EnumUICommand.工具_移动画线状态:
                case EnumUICommand.工具_删除画线:
                case EnumUICommand.工具_十字光标_显示:
                case EnumUICommand.工具_十字光标_隐藏:
                    // The toolbar's chart tools act on the K-line chart, which takes the tool as its argument.
                    realCmd = EnumUICommand.CmdKLine;
                    realCmdArg = cmd;
                    break;

                default:
                    // Commands not in the table, including ones already in their real form, are
                    // returned as given with their argument.
                    realCmd = LayoutCommands.TryGetValue(cmd, out EnumUICommand layoutCmd) ? layoutCmd : cmd;
                    realCmdArg = cmdArg;
                    break;
            }

        }

        public UIShortCmdWrapper ConvertToRealCmd(UIShortCmdWrapper cmdWrapper)
        {
            // A null wrapper throws. Otherwise the result comes from CreateWrapper, even when the
            // command is unchanged.
            if (cmdWrapper == null)
                throw new ApplicationException($"ConvertToRealCmd {nameof(UIShortCmdWrapper)}不能为null");
            EnumUICommand realCmd;
            object realCmdArg;
            this.ConvertToRealCmd(cmdWrapper.Cmd, cmdWrapper.CmdArg, out realCmd, out realCmdArg);
            return UIShortCmdWrapper.CreateWrapper(realCmd, realCmdArg);
        }
    }
}
