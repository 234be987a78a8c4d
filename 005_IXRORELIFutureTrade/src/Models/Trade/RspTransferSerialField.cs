using IXROREL.IFutureTrade.Models.Enums;


namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回银期转账流水信息
    /// </summary>
    public class RspTransferSerialField : RspErrBase
    {
        /// <summary>
        /// 交易日 LFIELD[9]
        /// </summary>
        public string TradingDay;

        /// <summary>
        /// 发送时间 LFIELD[9]
        /// </summary>
        public string TradeTime;

        /// <summary>
        /// 银行名称 LFIELD[41]
        /// </summary>
        public string BankInName;

        /// <summary>
        /// 银行账号 LFIELD[41]
        /// </summary>
        public string BankInAccount;

        /// <summary>
        /// 出金银行名称 LFIELD[41]
        /// </summary>
        public string BankOutName;

        /// <summary>
        /// 出金银行账号 LFIELD[41]
        /// </summary>
        public string BankOutAccount;

        /// <summary>
        /// 流水号 LFIELD[48]
        /// </summary>
        public string BankSerial;

        /// <summary>
        /// [1=人民币，2=美元，3=香港币，4=日元，5=澳元，6=欧元，7=英镑]  币种 	短字符串 	LFIELD[3+1]
        /// </summary>
        public string CurrencyID;

        /// <summary>
        /// 成功标志
        /// </summary>
        public IxvaLorInOutMoneyStatusType InOutStatus;

        /// <summary>
        /// 用户代码 	短字符串 	LFIELD[11+1]	
        /// </summary>
        public string UserID;

        /// <summary>
        /// 出入金类型
        /// </summary>
        public IxvaLorInOutMoneyType InOutMoneyType;

        /// <summary>
        /// 转帐方式
        /// </summary>
        public IxvaLorInOutMoneyMedthType InOutMedth;

        /// <summary>
        /// 转账用途
        /// </summary>
        public IxvaLorInOutMoneyUsingType InOutMoneyUsing;

        /// <summary>
        /// 出入金金额 	双精度浮点 	LFIELD[16]	
        /// </summary>
        public double Amount;

        /// <summary>
        /// 描述 	短字符串 	LFIELD[512]	
        /// </summary>
        public string Describing;
    }
}
