/*
 * Holds one summarized position row as plain auto-properties with no logic of its own; the
 * GridView attributes attach column metadata to some properties, while others such as the
 * currency, buy and sell totals, averages and account carry data without it.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    public class InvestorPositionTotal : IBaseInfo, IDrawTradeFlag
    {
		#region 【公共属性】

		public string CurrencyNo
        {
            get;
            set;
        }
        /// <summary>
        /// Currency has no storage of its own and reads and writes CurrencyNo, so setting either
        /// one changes what both return.
        /// </summary>
        public string Currency { get => CurrencyNo; set => CurrencyNo = value; }
        /// <summary>
        /// Each GridView attribute receives a caption string, a boolean and an integer, in that
        /// order.
        /// </summary>
        [GridView("合约代码", true, 100)]
        public string ContractCode
        {
            get;
            set;
        }

        [GridView("合约名称", true, 150)]
        public string ContractName
        {
            get;
            set;
        }

        [GridView("买卖",true,100)]
        public string Direction
        {
            get;
            set;
        }

        [GridView("持仓量", true,100)]
        public string Vol
        {
            get;
            set;
        }
        [GridView("可用数量",true,100)]
        public int CanUseVol
        {
            get;
            set;
        }

        [GridView("昨仓", true,100)]
        public int YesterdayVol
        {
            get;
            set;
        }
        [GridView("今仓", true,100)]
        public int TodayVol
        {
            get;
            set;
        }
        [GridView("保证金",true,100)]
        public double Margin
        {
            get;
           set;
        }
        /// <summary>
        /// AllBuy and AllSale are decimal while Margin is double, so C# requires an explicit cast
        /// to combine them in one expression.
        /// </summary>
        public decimal AllBuy
        {
            get;
            set;
        }
        public string BuyAveragePrice
        {
            get;
            set;
        }
        public decimal AllSale
        {
            get;
            set;
        }

        public string SaleAveragePrice
        {
            get;
            set;
        }
        /// <summary>
        /// This and the price and profit fields that follow are strings, so each holds whatever
        /// text the code that fills it supplies, and the class does no numeric checking.
        /// </summary>
        [GridView("开仓均价",true,120)]
        public string OpenAveragePrice
        {
            get;
            set;
        }
        [GridView("现价",true,100)]
        public string CurrentPrice
        {
            get;
            set;
        }
        [GridView("盈利价差",true,100)]
        public string PriceDif
        {
            get;
            set;
        }
        [GridView("浮动盈亏",true,100)]
        public string FloatingProfitAndLoss
        {
            get;
            set;
        }

        public string OptionValue
        {
            get;
            set;
        }

        public string LicenseFee
        {
            get;
            set;
        }
        [GridView("盯市盈亏",false,100)]
        public string LookingProfitAndLoss
        {
            get;
            set;
        }
        [GridView("合约类型", false,100)]
       public string ContractType
        {
            get;
            set;
        }
        [GridView("止损",true,90)]
        public string StopLossPrice
        {
            get;
            set;
        }
        [GridView("止盈", true,90)]
        public string StopProfitPrice
        {
            get;
            set;
        }
        [GridView("止损单数", false,100)]
        public string StopLossQty
        {
            get;
            set;
        }
        [GridView("止盈单数", false,100)]
        public string StopProfitQty
        {
            get;
            set;
        }
        public string AddStopLossQty
        {
            get;
            set;
        }
        [GridView("交易所",true,100)]
        public string ExchangeID
        {
            get;
            set;
        }

        public string CapitalAccount
        {
            get;
            set;
        }
        /// <summary>
        /// IsDrawn is implemented explicitly, so it can be read or set only through an
        /// IDrawTradeFlag reference, and every new instance starts with it set to true.
        /// </summary>
        bool IDrawTradeFlag.IsDrawn
        {
            get;
            set;
        } =true;
        /// <summary>
        /// 标注
        /// </summary>
        public string MarketDot { get; set; } 
		#endregion
    }
}
