using IXROREL.IFutureTrade.YSModels;
using IXROREL.IFutureTrade.YSModels.Enum;
using System;

namespace IXROREL.IFutureTrade.YSModels
{
    #region 请求数据结构体

    /// <summary>
    /// 查询资金账户出入金
    /// </summary>
    public class AccountCashAdjustQryReq
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public UInt32 SerialID;

        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 账户属性
        /// </summary>
        public String AccountAttributeNo;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate;
    }

    /// <summary>
    /// 查询客户校验资金账户手续费优惠
    /// </summary>
    public class AccountFeeRentQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
    }

    /// <summary>
    /// Account record returned by an account query.
    /// </summary>
    public class AccountInfo
    {
        /// <summary>
        /// 资金账户
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 账户类别
        /// </summary>
        public YSAccountType AccountType;

        /// <summary>
        /// 账户状态
        /// </summary>
        public YSAccountState AccountState;

        /// <summary>
        /// 账户权限
        /// </summary>
        public YSAccountRightType AccountTradeRight;

        /// <summary>
        /// 商品组
        /// </summary>
        public String CommodityGroupNo;

        /// <summary>
        /// 账户简称
        /// </summary>
        public String AccountShortName;

        /// <summary>
        /// 账户简称_英文
        /// </summary>
        public String AccountEnShortName;
    }

    /// <summary>
    /// 查询客户校验资金账户保证金优惠
    /// </summary>
    public class AccountMarginRentQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 交易所编码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
    }

    /// <summary>
    /// 请求查询资金账户
    /// </summary>
    public class AccQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
    }

    /// <summary>
    /// 普通订单操作结构
    /// </summary>
    public class AmendOrder
    {
        /// <summary>
        /// 报单请求数据
        /// </summary>
        public NewOrder ReqData;

        /// <summary>
        /// 交易所标识
        /// </summary>
        public String ServerFlag;

        /// <summary>
        /// 订单编号
        /// </summary>
        public String OrderNo;
    }

    /// <summary>
    /// Request for a settlement statement.
    /// </summary>
    public class BillQryReq
    {
        /// <summary>
        /// 客户代码/经纪商代码/管理员代码
        /// </summary>
        public String UserNo;

        /// <summary>
        /// 结算单类型 0-每日结算单；3-月结算单；4-年结算单
        /// </summary>
        public BillTypeType BillType;

        /// <summary>
        /// 结算单日期
        /// </summary>
        public DateTime BillDate;

        /// <summary>
        /// 结算单文件类型
        /// </summary>
        public BillFileTypeType BillFileType;
    }

    /// <summary>
    /// 交易用户密码修改
    /// </summary>
    public class ChangePasswordReq
    {
        /// <summary>
        /// 旧密码密文
        /// </summary>
        public String OldPassword;

        /// <summary>
        /// 新密码密文
        /// </summary>
        public String NewPassword;
    }

    /// <summary>
    /// One close record pairing an opening fill with the closing fill. OpenMatchNo and CloseMatchNo
    /// identify the two fills; the times are kept as strings, not DateTime.
    /// </summary>
    public class CloseInfo
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 交易所编码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;

        /// <summary>
        /// 合约代码
        /// </summary>
        public String ContractNo;

        /// <summary>
        /// 执行价
        /// </summary>
        public String StrikePrice;

        /// <summary>
        /// CallOrPutFlag
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag;

        /// <summary>
        /// 平仓方向
        /// </summary>
        public SideType CloseSide;

        /// <summary>
        /// 平仓数量
        /// </summary>
        public uint CloseQty;

        /// <summary>
        /// 开仓价格
        /// </summary>
        public double OpenPrice;

        /// <summary>
        /// 平仓价格
        /// </summary>
        public double ClosePrice;

        /// <summary>
        /// 开仓成交号
        /// </summary>
        public String OpenMatchNo;

        /// <summary>
        /// 开仓成交时间
        /// </summary>
        public String OpenMatchDateTime;

        /// <summary>
        /// 平仓成交号
        /// </summary>
        public String CloseMatchNo;

        /// <summary>
        /// 平仓成交时间
        /// </summary>
        public String CloseMatchDateTime;

        /// <summary>
        /// 平仓流水
        /// </summary>
        public uint CloseStreamId;

        /// <summary>
        /// 币种组
        /// </summary>
        public String CommodityCurrencyGroup;

        /// <summary>
        /// 币种
        /// </summary>
        public String CommodityCurrency;

        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CloseProfit;
    }

    /// <summary>
    /// 查询平仓信息
    /// </summary>
    public class CloseQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 交易所编码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
    }

    /// <summary>
    /// Static commodity parameters. The two Relate groups each name a linked exchange, commodity
    /// type and commodity.
    /// </summary>
    public class CommodityInfo
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
        /// <summary>
        /// 商品名称
        /// </summary>
        public String CommodityName;
        /// <summary>
        /// 商品英文名称
        /// </summary>
        public String CommodityEngName;
        /// <summary>
        /// 关联交易所1
        /// </summary>
        public String RelateExchangeNo;
        /// <summary>
        /// 关联交易所商品类型1
        /// </summary>
        public CommodityType RelateCommodityType;
        /// <summary>
        /// 关联商品1
        /// </summary>
        public String RelateCommodityNo;
        /// <summary>
        /// 关联交易所2
        /// </summary>
        public String RelateExchangeNo2;
        /// <summary>
        /// 关联交易所商品类型2
        /// </summary>
        public CommodityType RelateCommodityType2;
        /// <summary>
        /// 关联商品2
        /// </summary>
        public String RelateCommodityNo2;
        /// <summary>
        /// 货币组
        /// </summary>
        public String CurrencyGroupNo;
        /// <summary>
        /// 交易货币
        /// </summary>
        public String TradeCurrency;
        /// <summary>
        /// 合约大小
        /// </summary>
        public double ContractSize;

        /// <summary>
        /// 开平方式
        /// </summary>
        public OpenCloseModeType OpenCloseMode;
        /// <summary>
        /// 执行价倍数
        /// </summary>
        public double StrikePriceTimes;
        /// <summary>
        /// 商品最小变动价
        /// </summary>
        public double CommodityTickSize;
        /// <summary>
        /// 最小变动价位的分母
        /// </summary>
        public int CommodityDenominator;
        /// <summary>
        /// 组合方向
        /// </summary>
        public CmbDirectType CmbDirect;
        /// <summary>
        /// 交割方式
        /// </summary>
        public DeliveryModeType DeliveryMode;
        /// <summary>
        /// 交割限制天数
        /// </summary>
        public int DeliveryDays;
        /// <summary>
        /// 加一标志
        /// </summary>
        public String AddOneTime;
        /// <summary>
        /// 商品时区
        /// </summary>
        public int CommodityTimeZone;
    }

    /// <summary>
    /// Contract key. The second group of contract, strike and call/put fields is used for
    /// two-legged instruments, matching the second leg fields in NewOrder.
    /// </summary>
    public class Contract
    {
        /// <summary>
        /// Identifies the exchange, commodity type and commodity this contract belongs to.
        /// </summary>
        public Commodity Commodity;

        /// <summary>
        /// 合约代码一
        /// </summary>
        public String ContractNo1;

        /// <summary>
        /// 执行价一
        /// </summary>
        public String StrikePrice1;

        /// <summary>
        /// CallOrPutFlag1
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag1;

        /// <summary>
        /// 合约代码二
        /// </summary>
        public String ContractNo2;

        /// <summary>
        /// 执行价二
        /// </summary>
        public String StrikePrice2;

        /// <summary>
        /// CallOrPutFlag2
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag2;
    }

    /// <summary>
    /// Exchange rates and valuation algorithms for one currency within a currency group.
    /// </summary>
    public class CurrencyInfo
    {
        /// <summary>
        /// 货币代码
        /// </summary>
        public String CurrencyNo;
        /// <summary>
        /// 货币组代码
        /// </summary>
        public String CurrencyGroupNo;
        /// <summary>
        /// 客户币种汇率
        /// </summary>
        public double TradeRate;
        /// <summary>
        /// 公共币种汇率
        /// </summary>
        public double TradeRate2;
        /// <summary>
        /// 期货量值算法
        /// </summary>
        public YSFutureAlgType FutureAlg;
        /// <summary>
        /// 期权量值算法
        /// </summary>
        public YSOptionAlgType OptionAlg;
    }

    /// <summary>
    /// Exchange code and display name.
    /// </summary>
    public class ExchangeInfo
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;
        /// <summary>
        /// 交易所名称
        /// </summary>
        public String ExchangeName;
    }

    /// <summary>
    /// One fill record. Times are strings as delivered by the server. UpperNo is described as
    /// ExchangeMatchNo followed by MatchDateTime.
    /// </summary>
    public class FillInfo
    {
        /// <summary>
        /// 资金账户
        /// </summary>
        public String AccountNo;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;
        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;
        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
        /// <summary>
        /// 合约代码
        /// </summary>
        public String ContractNo;
        /// <summary>
        /// 行权价
        /// </summary>
        public String StrikePrice;
        /// <summary>
        /// 看涨看跌标记
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag;

        /// <summary>
        /// 成交接口来源
        /// </summary>
        public MatchSourceType MatchSource;
        /// <summary>
        /// 成交方向
        /// </summary>
        public SideType MatchSide;
        /// <summary>
        /// 开平标志(仅期货有效)
        /// </summary>
        public PositionEffectType PositionEffect;
        /// <summary>
        /// 服务器标识
        /// </summary>
        public sbyte ServerFlag;
        /// <summary>
        /// 订单编号
        /// </summary>
        public String OrderNo;
        /// <summary>
        /// 订单系统编号
        /// </summary>
        public String OrderSystemNo;
        /// <summary>
        /// 成交序列号
        /// </summary>
        public String MatchNo;
        /// <summary>
        /// 上手成交序列号
        /// </summary>
        public String UpperMatchNo;
        /// <summary>
        /// 交易所成交单，由交易所返回
        /// </summary>
        public String ExchangeMatchNo;
        /// <summary>
        /// 成交时间
        /// </summary>
        public String MatchDateTime;
        /// <summary>
        /// 上手成交时间
        /// </summary>
        public String UpperMatchDateTime;
        /// <summary>
        /// 上手成交号，ExchangeMatchNo+MatchDateTime
        /// </summary>
        public String UpperNo;
        /// <summary>
        /// 成交价格
        /// </summary>
        public double MatchPrice;
        /// <summary>
        /// 成交数量
        /// </summary>
        public uint MatchQty;
        /// <summary>
        /// 是否被删除
        /// </summary>
        public YNFLAG IsDeleted;
        /// <summary>
        /// 是否已加1
        /// </summary>
        public YNFLAG IsAddOne;
        /// <summary>
        /// 费用币种组
        /// </summary>
        public String FeeCurrencyGroup;
        /// <summary>
        /// 费用币种
        /// </summary>
        public String FeeCurrency;
        /// <summary>
        /// 手续费
        /// </summary>
        public double FeeValue;
        /// <summary>
        /// 是否人工计算手续费
        /// </summary>
        public YNFLAG IsManualFee;
        /// <summary>
        /// 平仓价格
        /// </summary>
        public double ClosePrositionPrice;
    }

    /// <summary>
    /// Funds snapshot for one account and currency. The Pre fields hold the previous day's values
    /// and the rest are real-time values.
    /// </summary>
    public class FundData
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
        /// <summary>
        /// 币种组
        /// </summary>
        public String CurrencyGroupNo;
        /// <summary>
        /// 币种
        /// </summary>
        public String CurrencyNo;

        /// <summary>
        /// 交易汇率
        /// </summary>
        public double TradeRate;
        /// <summary>
        /// 期货量值算法
        /// </summary>
        public YSFutureAlgType FutureAlg;
        /// <summary>
        /// 期权量值算法
        /// </summary>
        public YSOptionAlgType OptionAlg;

        /// <summary>
        /// 资金帐号上日静态权益
        /// </summary>
        public double PreBalance;
        /// <summary>
        /// 资金帐号上日浮动盈亏
        /// </summary>
        public double PreUnExpProfit;
        /// <summary>
        /// 资金帐号上日LME平仓盈亏
        /// </summary>
        public double PreLMEPositionProfit;
        /// <summary>
        /// 资金帐号上日动态权益
        /// </summary>
        public double PreEquity;
        /// <summary>
        /// 资金帐号上日可用资金
        /// </summary>
        public double PreAvailable1;
        /// <summary>
        /// 资金帐号上日市值权益
        /// </summary>
        public double PreMarketEquity;

        /// <summary>
        /// 资金帐号实时出金
        /// </summary>
        public double CashInValue;
        /// <summary>
        /// 资金帐号实时入金
        /// </summary>
        public double CashOutValue;
        /// <summary>
        /// 资金帐号实时调整资金
        /// </summary>
        public double CashAdjustValue;
        /// <summary>
        /// 资金帐号质押借款
        /// </summary>
        public double CashPledged;
        /// <summary>
        /// 资金帐号冻结手续费
        /// </summary>
        public double FrozenFee;
        /// <summary>
        /// 资金帐号冻结保证金
        /// </summary>
        public double FrozenDeposit;
        /// <summary>
        /// 资金帐号实时手续费
        /// </summary>
        public double AccountFee;
        /// <summary>
        /// 资金帐号实时交易所费用
        /// </summary>
        public double ExchangeFee;
        /// <summary>
        /// 资金帐号实时交割费
        /// </summary>
        public double AccountDeliveryFee;
        /// <summary>
        /// 资金帐号实时期权收入
        /// </summary>
        public double PremiumIncome;
        /// <summary>
        /// 资金帐号实时期权支出
        /// </summary>
        public double PremiumPay;
        /// <summary>
        /// 资金帐号实时平仓盈亏(场内为主)
        /// </summary>
        public double CloseProfit;
        /// <summary>
        /// 资金帐号实时交割盈亏
        /// </summary>
        public double DeliveryProfit;
        /// <summary>
        /// 资金帐号实时未到期平仓盈亏
        /// </summary>
        public double UnExpProfit;
        /// <summary>
        /// 资金帐号实时到期平仓盈亏
        /// </summary>
        public double ExpProfit;
        /// <summary>
        /// 资金帐号实时持仓盈亏(场外为主)
        /// </summary>
        public double PositionProfit;
        /// <summary>
        /// 资金帐号实时持仓盈亏LME
        /// </summary>
        public double LmePositionProfit;
        /// <summary>
        /// 资金帐号实时期权市值
        /// </summary>
        public double OptionMarketValue;
        /// <summary>
        /// 资金帐号实时初始保证金
        /// </summary>
        public double AccountIntialMargin;
        /// <summary>
        /// 资金帐号实时维持保证金
        /// </summary>
        public double AccountMaintenanceMargin;
        /// <summary>
        /// 资金帐号实时上手初始保证金
        /// </summary>
        public double UpperInitalMargin;
        /// <summary>
        /// 资金帐号实时上手维持保证金
        /// </summary>
        public double UpperMaintenanceMargin;
        /// <summary>
        /// 资金帐号实时保证金折扣比例
        /// </summary>
        public double Discount;

        /// <summary>
        /// 资金帐号实时静态权益
        /// </summary>
        public double Balance;
        /// <summary>
        /// 资金帐号实时动态权益
        /// </summary>
        public double Equity;
        /// <summary>
        /// 资金帐号实时可用资金
        /// </summary>
        public double Available;
        /// <summary>
        /// 资金帐号实时可提资金
        /// </summary>
        public double CanDraw;
        /// <summary>
        /// 资金帐号实时市值权益
        /// </summary>
        public double MarketEquity;
        /// <summary>
        /// 资金帐号实时授信额度
        /// </summary>
        public double AuthMoney;
    }

    /// <summary>
    /// Funds query by account number.
    /// </summary>
    public class FundReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
    }

    /// <summary>
    /// 查询历史交割信息
    /// </summary>
    public class HisDeliveryQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 资金账号属性
        /// </summary>
        public String AccountAttributeNo;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate;

        /// <summary>
        /// 統計交割戶數
        /// </summary>
        public String CountType;
    }

    /// <summary>
    /// 查询历史成交信息
    /// </summary>
    public class HisMatchQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 资金账号属性
        /// </summary>
        public String AccountAttributeNo;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate;

        /// <summary>
        /// 統计成交戶數
        /// </summary>
        public String CountType;
    }

    /// <summary>
    /// 请求查询历史订单流程
    /// </summary>
    public class HisOrderProcessQryReq
    {
        /// <summary>
        /// 查询日期  yyyyMMdd
        /// </summary>
        public DateTime Date;

        /// <summary>
        /// 订单编号
        /// </summary>
        public String OrderNo;
    }
    /// <summary>
    /// 查询历史报单信息
    /// </summary>
    public class HisOrderQryReq
    {
        /// <summary>
        /// 用户账号
        /// </summary>
        public String UserNo;

        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 资金账号属性
        /// </summary>
        public String AccountAttributeNo;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate;
    }

    /// <summary>
    /// 查询历史持仓信息
    /// </summary>
    public class HisPositionQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 资金账号属性
        /// </summary>
        public String AccountAttributeNo;

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime Date;

        /// <summary>
        /// 統计持仓戶數
        /// </summary>
        public String CountType;
    }

    /// <summary>
    /// 报单请求数据
    /// </summary>
    public class NewOrder
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
        /// <summary>
        /// 合约代码1
        /// </summary>
        public String ContractNo;

        /// <summary>
        /// 执行价1
        /// </summary>
        public String StrikePrice;

        /// <summary>
        /// CallOrPutFlag1
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag;

        /// <summary>
        /// 合约代码2
        /// </summary>
        public String ContractNo2;

        /// <summary>
        /// 执行价2
        /// </summary>
        public String StrikePrice2;

        /// <summary>
        /// CallOrPutFlag2
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag2;

        /// <summary>
        ///订单类型
        /// </summary>
        public OrderTypeType OrderType;
        /// <summary>
        ///订单来源
        /// </summary>
        public OrderSourceType OrderSource;
        /// <summary>
        ///订单有效类型
        /// </summary>
        public TimeInForceType TimeInForce;
        /// <summary>
        ///到期日期
        /// </summary>
        public DateTime ExpireTime;
        /// <summary>
        ///是否风险报单
        /// </summary>
        public YNFLAG IsRiskOrder;
        /// <summary>
        ///买卖方向
        /// </summary>
        public SideType OrderSide;
        /// <summary>
        ///开平标志(期货)
        /// </summary>
        public PositionEffectType PositionEffect;
        /// <summary>
        ///开平标志2(期货组合)
        /// </summary>
        public PositionEffectType PositionEffect2;
        /// <summary>
        ///询价号
        /// </summary>
        public String InquiryNo;
        /// <summary>
        ///投机套保标志
        /// </summary>
        public HedgeFlagType HedgeFlag;
        /// <summary>
        ///报单价格
        /// </summary>
        public double OrderPrice;
        /// <summary>
        ///报单价格2(期货组合)
        /// </summary>
        public double OrderPrice2;
        /// <summary>
        ///激活价
        /// </summary>
        public double StopPrice;

        /// <summary>
        /// 订单数量
        /// </summary>
        public uint OrderQty;

        /// <summary>
        ///最小成交量
        /// </summary>
        public uint OrderMinQty;

        /// <summary>
        ///最小显示数量
        /// </summary>
        public uint MinClipSize;

        /// <summary>
        ///最大显示数量
        /// </summary>
        public uint MaxClipSize;
        /// <summary>
        ///引用整型
        /// </summary>
        public int RefInt;
        /// <summary>
        ///引用浮点型
        /// </summary>
        public double RefDouble;
        /// <summary>
        ///引用字符
        /// </summary>
        public String RefString;
        /// <summary>
        ///客户端编码
        /// </summary>
        public String ClientID;
        /// <summary>
        ///报单策略类型
        /// </summary>
        public TacticsTypeType TacticsType;
        /// <summary>
        ///触发条件
        /// </summary>
        public TriggerConditionType TriggerCondition;
        /// <summary>
        ///触发价格类型
        /// </summary>
        public TriggerPriceTypeType TriggerPriceType;
        /// <summary>
        ///对手方报单是否有效
        /// </summary>
        public YNFLAG AddOneIsValid;
    }

    /// <summary>
    /// 订单取消
    /// </summary>
    public class OrderCancelReq
    {
        /// <summary>
        ///引用int类型
        /// </summary>
        public int RefInt;
        /// <summary>
        ///引用浮点类型
        /// </summary>
        public double RefDouble;
        /// <summary>
        ///引用字符类
        /// </summary>
        public String RefString;
        /// <summary>
        ///交易所标识
        /// </summary>
        public String ServerFlag;
        /// <summary>
        ///订单编号
        /// </summary>
        public String OrderNo;
    }

    /// <summary>
    /// 报单信息
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
        /// <summary>
        /// 合约代码1
        /// </summary>
        public String ContractNo;

        /// <summary>
        /// 执行价1
        /// </summary>
        public String StrikePrice;

        /// <summary>
        /// CallOrPutFlag1
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag;

        /// <summary>
        /// 合约代码2
        /// </summary>
        public String ContractNo2;

        /// <summary>
        /// 执行价2
        /// </summary>
        public String StrikePrice2;

        /// <summary>
        /// CallOrPutFlag2
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag2;

        /// <summary>
        ///订单类型
        /// </summary>
        public OrderTypeType OrderType;
        /// <summary>
        ///订单来源
        /// </summary>
        public OrderSourceType OrderSource;
        /// <summary>
        ///订单有效类型
        /// </summary>
        public TimeInForceType TimeInForce;
        /// <summary>
        ///到期日期
        /// </summary>
        public String ExpireTime;
        /// <summary>
        ///是否风险报单
        /// </summary>
        public YNFLAG IsRiskOrder;
        /// <summary>
        ///买卖方向
        /// </summary>
        public SideType OrderSide;
        /// <summary>
        ///开平标志(期货)
        /// </summary>
        public PositionEffectType PositionEffect;
        /// <summary>
        ///开平标志2(期货组合)
        /// </summary>
        public PositionEffectType PositionEffect2;
        /// <summary>
        ///询价号
        /// </summary>
        public String InquiryNo;
        /// <summary>
        ///投机套保标志
        /// </summary>
        public HedgeFlagType HedgeFlag;
        /// <summary>
        ///报单价格
        /// </summary>
        public double OrderPrice;
        /// <summary>
        ///报单价格2(期货组合)
        /// </summary>
        public double OrderPrice2;
        /// <summary>
        ///激活价
        /// </summary>
        public double StopPrice;

        /// <summary>
        /// 订单数量
        /// </summary>
        public uint OrderQty;

        /// <summary>
        ///最小成交量
        /// </summary>
        public uint OrderMinQty;
        /// <summary>
        ///引用整型
        /// </summary>
        public int RefInt;
        /// <summary>
        ///引用浮点型
        /// </summary>
        public double RefDouble;
        /// <summary>
        ///引用字符
        /// </summary>
        public String RefString;

        /// <summary>
        ///最小显示数量
        /// </summary>
        public uint MinClipSize;

        /// <summary>
        ///最大显示数量
        /// </summary>
        public uint MaxClipSize;
        /// <summary>
        ///牌照方编码
        /// </summary>
        public String LicenseNo;
        /// <summary>
        ///交易所标识
        /// </summary>
        public sbyte ServerFlag;
        /// <summary>
        ///订单编号
        /// </summary>
        public String OrderNo;
        /// <summary>
        ///订单好
        /// </summary>
        public String ClientOrderNo;
        /// <summary>
        ///客户端编码
        /// </summary>
        public String ClientID;
        /// <summary>
        ///报单策略类型
        /// </summary>
        public TacticsTypeType TacticsType;
        /// <summary>
        ///触发条件
        /// </summary>
        public TriggerConditionType TriggerCondition;
        /// <summary>
        ///触发价格类型
        /// </summary>
        public TriggerPriceTypeType TriggerPriceType;
        /// <summary>
        ///对手方报单是否有效
        /// </summary>
        public YNFLAG AddOneIsValid;
        /// <summary>
        ///客户端本地IP
        /// </summary>
        public String ClientLocalIP;
        /// <summary>
        ///客户端mac地址
        /// </summary>
        public String ClientMac;
        /// <summary>
        ///客户端IP
        /// </summary>
        public String ClientIP;
        /// <summary>
        ///定单流号
        /// </summary>
        public uint OrderStreamID;
        /// <summary>
        ///上手号
        /// </summary>
        public String UpperNo;
        /// <summary>
        ///上手通道号
        /// </summary>
        public String UpperChannelNo;
        /// <summary>
        ///报单本地号
        /// </summary>
        public String OrderLocalNo;
        /// <summary>
        ///上手定单流号
        /// </summary>
        public uint UpperStreamID;
        /// <summary>
        ///报单系统号
        /// </summary>
        public String OrderSystemNo;
        /// <summary>
        ///交易所系统号
        /// </summary>
        public String OrderExchangeSystemNo;
        /// <summary>
        ///报单对手系统号
        /// </summary>
        public String OrderParentSystemNo;
        /// <summary>
        ///录入交易员
        /// </summary>
        public String OrderInsertUserNo;
        /// <summary>
        ///录入时间
        /// </summary>
        public String OrderInsertTime;
        /// <summary>
        ///最后更改操作员
        /// </summary>
        public String OrderCommandUserNo;
        /// <summary>
        ///状态更新操作员
        /// </summary>
        public String OrderUpdateUserNo;
        /// <summary>
        ///更新时间
        /// </summary>
        public String OrderUpdateTime;
        /// <summary>
        ///报单状态
        /// </summary>
        public OrderStateType OrderState;

        /// <summary>
        ///已经成交价格
        /// </summary>
        public double OrderMatchPrice;
        /// <summary>
        ///已经成交价格2(期货组合)
        /// </summary>
        public double OrderMatchPrice2;

        /// <summary>
        ///已经成交数量
        /// </summary>
        public uint OrderMatchQty;

        /// <summary>
        ///已经成交数量2(期货组合)
        /// </summary>
        public uint OrderMatchQty2;
        /// <summary>
        ///错误代码
        /// </summary>
        public uint ErrorCode;
        /// <summary>
        ///错误原因
        /// </summary>
        public String ErrorText;
        /// <summary>
        ///是否做市商报单
        /// </summary>
        public YNFLAG IsBackInput;
        /// <summary>
        ///是否被删除
        /// </summary>
        public YNFLAG IsDeleted;
        /// <summary>
        ///是否已加1
        /// </summary>
        public YNFLAG IsAddOne;
    }

    /// <summary>
    /// 查询订单流程
    /// </summary>
    public class OrderProcessQryReq
    {
        /// <summary>
        /// 交易所标识
        /// </summary>
        public String ServerFlag;

        /// <summary>
        /// 交易所订单编号
        /// </summary>
        public String OrderNo;
    }

    /// <summary>
    /// 请求查询报单
    /// </summary>
    public class OrderQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;

        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;

        /// <summary>
        /// 订单类型
        /// </summary>
        public OrderTypeType OrderType;

        /// <summary>
        /// 订单来源
        /// </summary>
        public OrderSourceType OrderSource;

        /// <summary>
        /// 订单有效类型
        /// </summary>
        public TimeInForceType TimeInForce;

        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime ExpireTime;

        /// <summary>
        /// 是否风险报单
        /// </summary>
        public YNFLAG IsRiskOrder;

        /// <summary>
        /// 交易所标识
        /// </summary>
        public String ServerFlag;

        /// <summary>
        /// 订单编号
        /// </summary>
        public String OrderNo;

        /// <summary>
        /// 是否做市商报单
        /// </summary>
        public YNFLAG IsBackInput;

        /// <summary>
        /// 是否被删除
        /// </summary>
        public YNFLAG IsDeleted;

        /// <summary>
        /// 是否已加1
        /// </summary>
        public YNFLAG IsAddOne;
    }

    /// <summary>
    /// One position line. Margins and profit are computed against CalculatePrice.
    /// </summary>
    public class PositionInfo
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
        /// <summary>
        /// 合约代码1
        /// </summary>
        public String ContractNo;

        /// <summary>
        /// 执行价格
        /// </summary>
        public String StrikePrice;

        /// <summary>
        /// 看涨看跌
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag;
        /// <summary>
        ///持仓方向
        /// </summary>
        public SideType MatchSide;
        /// <summary>
        ///投机套保标志
        /// </summary>
        public HedgeFlagType HedgeFlag;
        /// <summary>
        ///订单编号
        /// </summary>
        public String PositionNo;
        /// <summary>
        ///服务器标识
        /// </summary>
        public sbyte ServerFlag;
        /// <summary>
        ///订单编号
        /// </summary>
        public String OrderNo;
        /// <summary>
        ///成交序列号
        /// </summary>
        public String MatchNo;
        /// <summary>
        ///上手成交单
        /// </summary>
        public String UpperNo;
        /// <summary>
        ///持仓价格
        /// </summary>
        public double PositionPrice;

        /// <summary>
        /// 持仓数量
        /// </summary>
        public uint PositionQty;

        /// <summary>
        /// 持仓流水
        /// </summary>
        public uint PositionStreamId;
        /// <summary>
        ///币种组
        /// </summary>
        public String CommodityCurrencyGroup;
        /// <summary>
        ///币种
        /// </summary>
        public String CommodityCurrency;
        /// <summary>
        ///计算价
        /// </summary>
        public double CalculatePrice;
        /// <summary>
        ///帐号初始保证金
        /// </summary>
        public double AccountInitialMargin;
        /// <summary>
        ///帐号维持保证金
        /// </summary>
        public double AccountMaintenanceMargin;
        /// <summary>
        ///上手初始保证金
        /// </summary>
        public double UpperInitialMargin;
        /// <summary>
        ///上手维持保证金
        /// </summary>
        public double UpperMaintenanceMargin;
        /// <summary>
        ///持仓盈亏(持仓均价与计算价比较)
        /// </summary>
        public double PositionProfit;
        /// <summary>
        ///LME持仓盈亏(持仓均价与计算价比较)
        /// </summary>
        public double LMEPositionProfit;
        /// <summary>
        ///持仓市值(计算价与0比较)
        /// </summary>
        public double OptionMarketValue;
    }

    /// <summary>
    /// API下行持仓盈亏(实时)
    /// </summary>
    public class APIPositionProfit
    {
        /// <summary>
        ///订单编号
        /// </summary>
        public String PositionNo;

        /// <summary>
        /// 持仓流水
        /// </summary>
        public uint PositionStreamId;
        /// <summary>
        ///持仓盈亏(持仓均价与计算价比较)
        /// </summary>
        public double PositionProfit;
        /// <summary>
        ///LME持仓盈亏(持仓均价与计算价比较)
        /// </summary>
        public double LMEPositionProfit;
        /// <summary>
        ///持仓市值(计算价与0比较)
        /// </summary>
        public double OptionMarketValue;
        /// <summary>
        ///计算价
        /// </summary>
        public double CalculatePrice;
    }

    /// <summary>
    /// 查询持仓
    /// </summary>
    public class PositionQryReq
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public String AccountNo;
    }

    /// <summary>
    /// Quote-side commodity parameters, with up to two related commodities.
    /// </summary>
    public class QuoteCommodityInfo
    {
        /// <summary>
        /// 交易商品信息
        /// </summary>
        public Commodity Commodity;

        /// <summary>
        /// 商品名称
        /// </summary>
        public String CommodityName;
        /// <summary>
        /// 商品英文名称
        /// </summary>
        public String CommodityEngName;
        /// <summary>
        /// 合约大小
        /// </summary>
        public double ContractSize;
        /// <summary>
        /// 商品最小变动价
        /// </summary>
        public double CommodityTickSize;
        /// <summary>
        /// 最小变动价位的分母
        /// </summary>
        public int CommodityDenominator;
        /// <summary>
        /// 组合方向
        /// </summary>
        public sbyte CmbDirect;
        /// <summary>
        /// 商品合约长度
        /// </summary>
        public int CommodityContractLen;
        /// <summary>
        /// 是否夏令时
        /// </summary>
        public YNFLAG IsDST;

        /// <summary>
        /// 关联交易商品1
        /// </summary>
        public Commodity RelateCommodity1;
        /// <summary>
        /// 关联交易商品2
        /// </summary>
        public Commodity RelateCommodity2;
    }

    /// <summary>
    /// Quote-side contract details. The dates are strings.
    /// </summary>
    public class QuoteContractInfo
    {
        /// <summary>
        /// 合约信息
        /// </summary>
        public Contract Contract;

        /// <summary>
        /// 合约类型
        /// </summary>
        public sbyte ContractType;
        /// <summary>
        /// 指数标的合约
        /// </summary>
        public String QuoteUnderlyingContract;
        /// <summary>
        /// 合约名称
        /// </summary>
        public String ContractName;
        /// <summary>
        /// 合约到期日
        /// </summary>
        public String ContractExpDate;
        /// <summary>
        /// 合约最后交易日
        /// </summary>
        public String LastTradeDate;
        /// <summary>
        /// 合约首次通知日
        /// </summary>
        public String FirstNoticeDate;
    }

    /// <summary>
    /// 行情快照
    /// </summary>
    public class QuoteWhole
    {
        /// <summary>
        /// 交易合约
        /// </summary>
        public Contract Contract;

        /// <summary>
        /// 货币代码
        /// </summary>
        public String CurrencyNo;

        /// <summary>
        /// 行情交易状态
        /// </summary>
        public char TradingState;
        /// <summary>
        /// 日期时间戳
        /// </summary>
        public String DateTimeStamp;
        /// <summary>
        /// 昨收盘价
        /// </summary>
        public double QPreClosingPrice;
        /// <summary>
        /// 昨结算价
        /// </summary>
        public double QPreSettlePrice;

        /// <summary>
        /// 昨持仓量
        /// </summary>
        public int QPrePositionQty;
        /// <summary>
        /// 开盘价
        /// </summary>
        public double QOpeningPrice;
        /// <summary>
        /// 最新价
        /// </summary>
        public double QLastPrice;
        /// <summary>
        /// 最高价
        /// </summary>
        public double QHighPrice;
        /// <summary>
        /// 最低价
        /// </summary>
        public double QLowPrice;

        /// <summary>
        /// 历史最高价
        /// </summary>
        public double QHisHighPrice;
        /// <summary>
        /// 历史最低价
        /// </summary>
        public double QHisLowPrice;
        /// <summary>
        /// 涨停价
        /// </summary>
        public double QLimitUpPrice;
        /// <summary>
        /// 跌停价
        /// </summary>
        public double QLimitDownPrice;

        /// <summary>
        /// 总成交量
        /// </summary>
        public int QTotalQty;

        /// <summary>
        /// 总成交额
        /// </summary>
        public double QTotalTurnover;

        /// <summary>
        /// 持仓量
        /// </summary>
        public int QPositionQty;

        /// <summary>
        /// 均价
        /// </summary>
        public double QAveragePrice;

        /// <summary>
        /// 收盘价
        /// </summary>
        public double QClosingPrice;

        /// <summary>
        /// 结算价格
        /// </summary>
        public double QSettlePrice;

        /// <summary>
        /// 最新量
        /// </summary>
        public int QLastQty;
        /// <summary>
        /// 隐含买价
        /// </summary>
        public double QImpliedBidPrice;

        /// <summary>
        /// 隐含买量
        /// </summary>
        public int QImpliedBidQty;
        /// <summary>
        /// 隐含卖价
        /// </summary>
        public double QImpliedAskPrice;

        /// <summary>
        /// 隐含卖量
        /// </summary>
        public int QImpliedAskQty;
        /// <summary>
        /// 昨虚实度
        /// </summary>
        public double QPreDelta;
        /// <summary>
        /// 今虚实度
        /// </summary>
        public double QCurrDelta;

        /// <summary>
        /// 内盘量
        /// </summary>
        public int QInsideQty;

        /// <summary>
        /// 外盘量
        /// </summary>
        public int QOutsideQty;
        /// <summary>
        /// 换手率
        /// </summary>
        public double QTurnoverRate;
        /// <summary>
        /// 5日均量
        /// </summary>
        public int Q5DAvgQty;
        /// <summary>
        /// 市盈率
        /// </summary>
        public double QPERatio;

        /// <summary>
        /// 总市值
        /// </summary>
        public double QTotalValue;
        /// <summary>
        /// 流通市值
        /// </summary>
        public double QNegotiableValue;
        /// <summary>
        /// 持仓走势
        /// </summary>
        public long QPositionTrend;
        /// <summary>
        /// 涨速
        /// </summary>
        public double QChangeSpeed;
        /// <summary>
        /// 涨跌幅
        /// </summary>
        public double QChangeRate;
        /// <summary>
        /// 涨跌额
        /// </summary>
        public double QChangeValue;
        /// <summary>
        /// 振幅
        /// </summary>
        public double QSwing;
        /// <summary>
        /// 买价
        /// </summary>
        public double[] QBidPrice = new double[20];                     ///买价
        /// <summary>
        /// 买量
        /// </summary>
        public int[] QBidQty = new int[20];                         ///买量
        /// <summary>
        /// 卖价
        /// </summary>
        public double[] QAskPrice = new double[20];                     ///卖价
        /// <summary>
        /// 卖量
        /// </summary>
        public int[] QAskQty = new int[20];                         ///卖量
        /// <summary>
        /// 总买入量
        /// </summary>
        public int QTotalBidQty;                    ///总买入量
        /// <summary>
        /// 总卖出量
        /// </summary>
        public int QTotalAskQty;                    ///总卖出量

        /// <summary>
        /// 指数标的
        /// </summary>
        public Contract UnderlyContract;
    }

    /// <summary>
    /// 行情登录成功响应
    /// </summary>
    public class QuotLoginRspInfo
    {
        /// <summary>
        /// 用户账号
        /// </summary>
        public String UserNo;
        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserType;
        /// <summary>
        /// 用户姓名
        /// </summary>
        public String UserName;
        /// <summary>
        /// 行情临时密码
        /// </summary>
        public String QuoteTempPassword;
        /// <summary>
        /// 保留信息
        /// </summary>
        public String ReservedInfo;

        /// <summary>
        /// 上次登录的IP地址
        /// </summary>
        public String LastLoginIP;
        /// <summary>
        /// 上次登录的端口号
        /// </summary>
        public uint LastLoginProt;
        /// <summary>
        /// 上次登录时间
        /// </summary>
        public String LastLoginTime;
        /// <summary>
        /// 上次注销时间
        /// </summary>
        public String LastLogoutTime;

        /// <summary>
        /// 交易日
        /// </summary>
        public String TradeDate;
        /// <summary>
        /// 当前环境最后结算时间
        /// </summary>
        public String LastSettleTime;
        /// <summary>
        /// 启动时间
        /// </summary>
        public String StartTime;
        /// <summary>
        /// 主代接连接成功时间
        /// </summary>
        public String InitTime;
    }
    //---------------公共数据结构体----------------
    /// <summary>
    /// 应答头基类
    /// </summary>
    public class RspBase
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        public RspErrInfo ErrInfo;
        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestId;
        /// <summary>
        /// 是否最後一條
        /// </summary>
        public bool blsLast;

        /// <summary>
        /// ErrInfo is created here so readers can check ErrInfo.ErrorID without a null test. It
        /// starts with ErrorID 0 and a null ErrorMsg.
        /// </summary>
        public RspBase()
        {
            ErrInfo = (new RspErrInfo());
        }
    }

    /// <summary>
    /// 错误信息
    /// </summary>
    public class RspErrInfo
    {
        /// <summary>
        /// 错误编号
        /// </summary>
        public int ErrorID;

        /// <summary>
        /// 错误消息
        /// </summary>
        public String ErrorMsg;
    }

    #endregion

    //------------------辅助数据结构体-----------------------
    /// <summary>
    /// 交易商品
    /// </summary>
    public class Commodity
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public String ExchangeNo;

        /// <summary>
        /// 商品类型
        /// </summary>
        public CommodityType CommodityType;

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityNo;
    }

}
