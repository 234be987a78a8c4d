using FENDEVEX.Hosting;
using System;

namespace FENDEVEX.Main.ServiceImp
{
    public class UICmdConverterImpl : IUICmdConverter
    {
        /// <summary>
        /// Null until first read, when it is filled from the host's predefined list type.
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
                // Values other than the two market-list commands are silently ignored, so the
                // stored type stays valid.
                if (!JudgePredefinedMarketListType(value)) return;
                _lastPredefinedMarketListType = value;
            }
        }

        private EnumUICommand GetPredefinedMarketListType()
        {
            var type = AppHost.PredefinedMarketListType;
            // Flags are checked in this order, so when several are set the first match wins; both
            // the market and selection flags open the same view.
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
                // A type with none of the three known flags throws.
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

        /// <summary>
        /// Only OpenMarket is remapped: a null argument uses the last list type, a command argument
        /// becomes the command, and any other argument is kept with the last list type.
        /// </summary>
        public void ConvertToRealCmd(EnumUICommand cmd, object cmdArg,
            out EnumUICommand realCmd, out object realCmdArg)
        {
            switch (cmd)
            {
                case MlUICommand.OpenMarket:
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

                default:
                    realCmd = cmd;
                    realCmdArg = cmdArg;
                    break;
            }

        }

        /// <summary>
        /// Wrapper form of the conversion; a null wrapper throws instead of being passed through.
        /// </summary>
        public UIShortCmdWrapper ConvertToRealCmd(UIShortCmdWrapper cmdWrapper)
        {
            if (cmdWrapper == null)
                throw new ApplicationException($"ConvertToRealCmd {nameof(UIShortCmdWrapper)}不能为null");
            EnumUICommand realCmd;
            object realCmdArg;
            this.ConvertToRealCmd(cmdWrapper.Cmd, cmdWrapper.CmdArg, out realCmd, out realCmdArg);
            return UIShortCmdWrapper.CreateWrapper(realCmd, realCmdArg);
        }
    }
}
