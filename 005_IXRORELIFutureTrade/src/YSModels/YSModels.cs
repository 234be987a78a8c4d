/*
 * Declares plain data holders in three namespaces. There are records for contract info, the login
 * reply and a trade message request, OnRtn wrappers for pushed updates, and OnRsp wrappers for
 * query and market replies. Wrappers with an object payload create Info in their constructor, and
 * most also create a Base. Several wrappers declare no fields at all. CloseInfo, FillInfo,
 * OrderInfo, PositionInfo, FundData, QuoteWhole and TradeContractInfo each appear in both a pushed
 * and a reply wrapper. No class here has logic beyond that constructor setup.
 */
using IXROREL.IFutureTrade.YSModels.Enum;
using IXROREL.IFutureTrade.YSModels.OnRsp;
using System;

namespace IXROREL.IFutureTrade.YSModels {
    /// <summary>
    ///合约信息
    /// </summary>
    public class TradeContractInfo {
        /// <summary>
        ///合约所属交易所 
        /// </summary>
        public string ExchangeNo;
        /// <summary>
        ///合约商品类型
        /// </summary>
        public CommodityType CommodityType;
        /// <summary>
        ///合约商品代码
        /// </summary>
        public string CommodityNo;
        /// <summary>
        ///合约代码1，期货的Code，期权的CallCode
        /// </summary>
        public string ContractNo1;
        /// <summary>
        ///合约执行价格1，期货不作处理
        /// </summary>
        public string StrikePrice1;
        /// <summary>
        ///期权的看涨看跌标识1，针对期权期货作区分无顺序要求
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag1;
        /// <summary>
        ///合约代码2，期权的PutCode
        /// </summary>
        public string ContractNo2;
        /// <summary>
        ///合约执行价格2，期权的PutCode对应执行价格
        /// </summary>
        public string StrikePrice2;
        /// <summary>
        ///期权的看涨看跌标识2，期货不处理，针对期权期货作区分无顺序要求
        /// </summary>
        public CallOrPutFlagType CallOrPutFlag2;
        /// <summary>
        ///合约类型
        /// </summary>
        public ContractTypeType ContractType;
        /// <summary>
        ///期权型商品所关联的标的合约代码，期货类型无
        /// </summary>
        public string QuoteUnderlyingContract;
        /// <summary>
        ///合约名称
        /// </summary>
        public string ContractName;
        /// <summary>
        ///合约到期日
        /// </summary>
        public string ContractExpDate;
        /// <summary>
        ///最后交易日
        /// </summary>
        public string LastTradeDate;
        /// <summary>
        ///第一通知日
        /// </summary>
        public string FirstNoticeDate;
    }
    /// <summary>
    ///系统用户登录应答
    /// </summary>
    public class TradeLoginRspInfo {
        /// <summary>
        ///客户号 
        /// </summary>
        public string UserNo;
        /// <summary>
        ///用户类型
        /// </summary>
        public YSUserTypeType UserType;
        /// <summary>
        ///客户姓名
        /// </summary>
        public string UserName;
        /// <summary>
        ///系统保留域
        /// </summary>
        public string ReservedInfo;
        /// <summary>
        ///上次登陆IP 
        /// </summary>
        public string LastLoginIP;
        /// <summary>
        ///上次登陆协议类型 
        /// </summary>
        public int LastLoginProt;
        /// <summary>
        ///上次登陆时间 
        /// </summary>
        public string LastLoginTime;
        /// <summary>
        ///上次登出时间
        /// </summary>
        public string LastLogoutTime;
        /// <summary>
        ///交易日
        /// </summary>
        public string TradeDate;
        /// <summary>
        ///上次结算时间
        /// </summary>
        public string LastSettleTime;
        /// <summary>
        ///系统启动时间
        /// </summary>
        public string StartTime;
        /// <summary>
        ///系统初始化时间
        /// </summary>
        public string InitTime;
    }
    /// <summary>
    ///交易事务通知请求
    /// </summary>
    public class TradeMessageReq {
        /// <summary>
        ///客户账户代码
        /// </summary>
        public string AccountNo;
        /// <summary>
        ///内部账号
        /// </summary>
        public string AccountAttributeNo;
        /// <summary>
        ///开始发送时间 
        /// </summary>
        public DateTime BenginSendDateTime;
        /// <summary>
        ///结束发送时间
        /// </summary>
        public DateTime EndSendDateTime;
    }
}
namespace IXROREL.IFutureTrade.YSModels.OnRtn {
    /// <summary>
    ///报价信息
    /// </summary>
    public class MarketOnRtnQuoteModel {
        /// <summary>
        /// This wrapper has no Base field; only the QuoteWhole payload is carried and created up
        /// front.
        /// </summary>
        public QuoteWhole Info;
        public MarketOnRtnQuoteModel() {
            this.Info = new QuoteWhole();
        }
    }
    /// <summary>
    ///平仓响应
    /// </summary>
    public class OnRtnCloseModel {
        /// <summary>
        /// The constructor creates only Info, so Base stays null until a caller assigns it.
        /// </summary>
        public RspBase Base;
        /// <summary>
        ///平仓记录
        /// </summary>
        public CloseInfo Info;
        public OnRtnCloseModel() {
            this.Info = new CloseInfo();
        }
    }
    /// <summary>
    ///合约响应
    /// </summary>
    public class OnRtnContractModel {
        /// <summary>
        ///合约响应信息
        /// </summary>
        public TradeContractInfo Info;
        /// <summary>
        /// Uses TradeContractInfo from this file, the same payload type OnRspQryContractModel
        /// carries.
        /// </summary>
        public OnRtnContractModel() {
            this.Info = new TradeContractInfo();
        }
    }
    /// <summary>
    ///成交响应
    /// </summary>
    public class OnRtnFillModel {
        /// <summary>
        ///报单成交记录
        /// </summary>
        public FillInfo Info;
        /// <summary>
        /// Info-only wrapper; the same FillInfo type also backs OnRspQryFillModel and
        /// OnRspQryHisPositionModel.
        /// </summary>
        public OnRtnFillModel() {
            this.Info = new FillInfo();
        }
    }
    /// <summary>
    ///资金响应
    /// </summary>
    public class OnRtnFundModel {
        /// <summary>
        ///资金响应
        /// </summary>
        public FundData Info;
        /// <summary>
        /// Info-only wrapper; the same FundData type appears in OnRspQryFundModel together with a
        /// Base.
        /// </summary>
        public OnRtnFundModel() {
            this.Info = new FundData();
        }
    }
    /// <summary>
    ///报单响应
    /// </summary>
    public class OnRtnOrderModel {
        public RspBase Base;
        /// <summary>
        ///报单响应信息
        /// </summary>
        public OrderInfo Info;
        public OnRtnOrderModel() {
            // Both parts are created here, so readers can touch Base and Info without a null check
            // until something replaces them.
            this.Base = new RspBase();
            this.Info = new OrderInfo();
        }
    }
    /// <summary>
    ///持仓响应
    /// </summary>
    public class OnRtnPositionModel {
        /// <summary>
        ///持仓响应
        /// </summary>
        public PositionInfo Info;
        /// <summary>
        /// Info-only wrapper around PositionInfo; the query form OnRspQryPositionModel adds a Base.
        /// </summary>
        public OnRtnPositionModel() {
            this.Info = new PositionInfo();
        }
    }
    /// <summary>
    ///持仓盈亏响应
    /// </summary>
    public class OnRtnPositionProfitModel {
        public RspBase Base;
        /// <summary>
        ///持仓盈亏响应
        /// </summary>
        public APIPositionProfit Info;
        /// <summary>
        /// APIPositionProfit appears only in this pushed form; no reply wrapper here carries it.
        /// </summary>
        public OnRtnPositionProfitModel() {
            this.Base = new RspBase();
            this.Info = new APIPositionProfit();
        }
    }
    /// <summary>
    ///交易事务通知响应
    /// </summary>
    public class OnRtnTradeMessageModel {
        /// <summary>
        /// The class declares no fields, so an instance carries no payload.
        /// </summary>
        public OnRtnTradeMessageModel() {
        }
    }
}
namespace IXROREL.IFutureTrade.YSModels.OnRsp {
    #region 行情请求

    /// <summary>
    /// Market login reply; Base and a QuotLoginRspInfo payload are both created in the constructor.
    /// </summary>
    public class MarketOnRspLoginModel {
        public RspBase Base;
        public QuotLoginRspInfo Info;
        public MarketOnRspLoginModel() {
            this.Base = new RspBase();
            this.Info = new QuotLoginRspInfo();
        }
    }
    /// <summary>
    ///商品查询
    /// </summary>
    public class MarketOnRspQryCommodityModel {
        /// <summary>
        /// Market-side commodity reply. Its payload type QuoteCommodityInfo differs from the
        /// CommodityInfo used by OnRspQryCommodityModel.
        /// </summary>
        public RspBase Base;
        public QuoteCommodityInfo Info;
        public MarketOnRspQryCommodityModel() {
            this.Base = new RspBase();
            this.Info = new QuoteCommodityInfo();
        }
    }
    /// <summary>
    ///合约响应
    /// </summary>
    public class MarketOnRspQryContractModel {
        /// <summary>
        /// Market-side contract reply using QuoteContractInfo rather than the TradeContractInfo
        /// used by the trade-side contract wrappers.
        /// </summary>
        public RspBase Base;
        public QuoteContractInfo Info;
        public MarketOnRspQryContractModel() {
            this.Base = new RspBase();
            this.Info = new QuoteContractInfo();
        }
    }
    /// <summary>
    /// The subscribe reply carries a full QuoteWhole, the same type that MarketOnRtnQuoteModel
    /// pushes.
    /// </summary>
    public class MarketOnRspSubscribeQuoteModel {
        public RspBase Base;
        public QuoteWhole Info;
        public MarketOnRspSubscribeQuoteModel() {
            this.Base = new RspBase();
            this.Info = new QuoteWhole();
        }
    }
    /// <summary>
    /// The unsubscribe reply carries only a Contract, not quote data.
    /// </summary>
    public class MarketOnRspUnSubscribeQuoteModel {
        public RspBase Base;
        public Contract Info;
        public MarketOnRspUnSubscribeQuoteModel() {
            this.Base = new RspBase();
            this.Info = new Contract();
        }
    }
    /// <summary>
    ///场外期权信息响应
    /// </summary>
    public class OnExpriationDateModel {
        public OnExpriationDateModel() {
        }
    }
    /// <summary>
    ///询价
    /// </summary>
    public class OnHKMarketQuoteNoticeModel {
        public OnHKMarketQuoteNoticeModel() {
        }
    }
    /// <summary>
    ///港股通通删除港股通通挂单响应
    /// </summary>
    public class OnRspHKMarketOrderDeleteModel {
        public OnRspHKMarketOrderDeleteModel() {
        }
    }
    /// <summary>
    ///港股通通挂单响应
    /// </summary>
    public class OnRspHKMarketOrderInsertModel {
        public OnRspHKMarketOrderInsertModel() {
        }
    }
    /// <summary>
    ///撤单响应
    /// </summary>
    public class OnRspOrderActionModel {
        public OnRspOrderActionModel() {
        }
    }
    /// <summary>
    ///账户资金账户出入金明细
    /// </summary>
    public class OnRspQryAccountCashAdjustModel {
        public OnRspQryAccountCashAdjustModel() {
        }
    }
    /// <summary>
    ///账户分手续费优惠
    /// </summary>
    public class OnRspQryAccountFeeRentModel {
        public OnRspQryAccountFeeRentModel() {
        }
    }
    /// <summary>
    ///账户分保证金优惠
    /// </summary>
    public class OnRspQryAccountMarginRentModel {
        public OnRspQryAccountMarginRentModel() {
        }
    }
    /// <summary>
    ///账户响应
    /// </summary>
    public class OnRspQryAccountModel {
        /// <summary>
        /// Account reply; Base and the AccountInfo payload are both created on construction.
        /// </summary>
        public RspBase Base;
        public AccountInfo Info;
        public OnRspQryAccountModel() {
            this.Base = new RspBase();
            this.Info = new AccountInfo();
        }
    }
    /// <summary>
    ///账单
    /// </summary>
    public class OnRspQryBillModel {
        public OnRspQryBillModel() {
        }
    }
    /// <summary>
    ///平仓响应
    /// </summary>
    public class OnRspQryCloseModel {
        /// <summary>
        /// Unlike OnRtnCloseModel, this reply form creates Base as well as Info.
        /// </summary>
        public RspBase Base;
        /// <summary>
        ///平仓记录
        /// </summary>
        public CloseInfo Info;
        public OnRspQryCloseModel() {
            this.Base = new RspBase();
            this.Info = new CloseInfo();
        }
    }
    /// <summary>
    ///商品
    /// </summary>
    public class OnRspQryCommodityModel {
        public RspBase Base;
        public CommodityInfo Info;
        public OnRspQryCommodityModel() {
            this.Base = new RspBase();
            this.Info = new CommodityInfo();
        }
    }
    /// <summary>
    ///合约
    /// </summary>
    public class OnRspQryContractModel {
        public RspBase Base;
        /// <summary>
        /// Same TradeContractInfo payload as the pushed contract wrapper, paired here with a Base.
        /// </summary>
        public TradeContractInfo Info;
        public OnRspQryContractModel() {
            this.Base = new RspBase();
            this.Info = new TradeContractInfo();
        }
    }
    /// <summary>
    ///币种
    /// </summary>
    public class OnRspQryCurrencyModel {
        public RspBase Base;
        /// <summary>
        /// Currency reply; Base and CurrencyInfo are both created up front.
        /// </summary>
        public CurrencyInfo Info;
        public OnRspQryCurrencyModel() {
            this.Base = new RspBase();
            this.Info = new CurrencyInfo();
        }
    }
    /// <summary>
    ///交易所
    /// </summary>
    public class OnRspQryExchangeModel {
        public RspBase Base;
        /// <summary>
        /// Exchange reply; Base and ExchangeInfo are both created up front.
        /// </summary>
        public ExchangeInfo Info;
        public OnRspQryExchangeModel() {
            this.Base = new RspBase();
            this.Info = new ExchangeInfo();
        }
    }
    /// <summary>
    ///成交响应
    /// </summary>
    public class OnRspQryFillModel {
        public RspBase Base;
        /// <summary>
        ///报单成交记录
        /// </summary>
        public FillInfo Info;
        public OnRspQryFillModel() {
            this.Base = new RspBase();
            this.Info = new FillInfo();
        }
    }
    /// <summary>
    ///资金响应
    /// </summary>
    public class OnRspQryFundModel {
        public RspBase Base;
        /// <summary>
        ///资金响应
        /// </summary>
        public FundData Info;
        public OnRspQryFundModel() {
            this.Base = new RspBase();
            this.Info = new FundData();
        }
    }
    /// <summary>
    ///历史交割
    /// </summary>
    public class OnRspQryHisDeliveryModel {
        public OnRspQryHisDeliveryModel() {
        }
    }
    /// <summary>
    ///历史成交表
    /// </summary>
    public class OnRspQryHisMatchModel {
        public OnRspQryHisMatchModel() {
        }
    }
    /// <summary>
    ///历史报单
    /// </summary>
    public class OnRspQryHisOrderModel {
        public OnRspQryHisOrderModel() {
        }
    }
    /// <summary>
    ///历史报单变更
    /// </summary>
    public class OnRspQryHisOrderProcessModel {
        public OnRspQryHisOrderProcessModel() {
        }
    }
    /// <summary>
    ///历史持仓
    /// </summary>
    public class OnRspQryHisPositionModel {
        public RspBase Base;
        /// <summary>
        /// Info is typed FillInfo, the same record type used by the fill wrappers, not
        /// PositionInfo.
        /// </summary>
        public FillInfo Info;
        public OnRspQryHisPositionModel() {
            this.Base = new RspBase();
            this.Info = new FillInfo();
        }
    }
    /// <summary>
    ///报单响应
    /// </summary>
    public class OnRspQryOrderModel {
        public RspBase Base;
        /// <summary>
        ///报单响应信息
        /// </summary>
        public OrderInfo Info;
        public OnRspQryOrderModel() {
            this.Base = new RspBase();
            this.Info = new OrderInfo();
        }
    }
    /// <summary>
    /// 报单变更信息
    /// </summary>
    public class OnRspQryOrderProcessModel {
        public RspBase Base;
        /// <summary>
        /// Shares the OrderInfo payload type with OnRspQryOrderModel and OnRtnOrderModel.
        /// </summary>
        public OrderInfo Info;
        public OnRspQryOrderProcessModel() {
            this.Base = new RspBase();
            this.Info = new OrderInfo();
        }
    }
    /// <summary>
    ///持仓响应
    /// </summary>
    public class OnRspQryPositionModel {
        public RspBase Base;
        /// <summary>
        ///持仓响应
        /// </summary>
        public PositionInfo Info;
        /// <summary>
        /// Query form of the position reply; both Base and PositionInfo are created on
        /// construction.
        /// </summary>
        public OnRspQryPositionModel() {
            this.Base = new RspBase();
            this.Info = new PositionInfo();
        }
    }
    /// <summary>
    ///交易事务通知响应
    /// </summary>
    public class OnRspQryTradeMessageModel {
        public OnRspQryTradeMessageModel() {
        }
    }
    /// <summary>
    ///设置交易服务端保留ID响应 
    /// </summary>
    public class OnRspSetReservedInfoModel {
        public RspBase Base;
        /// <summary>
        /// Info is a string and the constructor does not set it, so it is null until filled.
        /// </summary>
        public string Info;
        public OnRspSetReservedInfoModel() {
            this.Base = new RspBase();
        }
    }
    /// <summary>
    /// Trade-side login reply pairing a Base with the TradeLoginRspInfo record from this file; both
    /// are created in the constructor.
    /// </summary>
    public class OnRspLoginModel {
        public RspBase Base;
        public TradeLoginRspInfo Info;
        public OnRspLoginModel() {
            this.Base = new RspBase();
            this.Info = new TradeLoginRspInfo();
        }
    }
    #endregion
}
