using IXROREL.Common;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;
using System;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// Trading client contract. Each Req method takes a request ID and returns an int at once. The
    /// data arrives later through the paired On...Handler event, so subscribe to the event before
    /// sending the request. OnFrontDisconnectedHandler and OnHeartBeatWarningHandler pass a numeric
    /// code rather than a model. Several queries share a model type, for example ReqQueryStrategy,
    /// ReqQueryStrategyDetail and ReqQryInstrument all take ReqQryInstrumentField, so the method
    /// name alone picks the request.
    /// </summary>
    public interface ITradeApi : IDisposable, IBaseApi
    {
        # region 帐号信息
        /// <summary>
        /// 请求查询当前用户支持的语言列表
        /// </summary>
        /// <returns></returns>
        int ReqQryLanguage(ReqQryLanguageField reqQryLanguageField, int reqID);
        /// <summary>
        /// 响应查询当前用户支持的语言列表
        /// </summary>
        event Action<RspLanguageField> OnRspLanguageHandler;
        /// <summary>
        /// 断线信息回调
        /// </summary>
        event Action<MyErrorEventArgs> OnOffline;

        /// <summary>
        /// 信号质量下行通知
        /// </summary>
        event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;

        /// <summary>
        /// 前置连接成功
        /// </summary>
        event Action OnFrontConnectedHandler;

        /// <summary>
        /// 前置断开链接
        /// TAPIERROR_AlreadyLogined 在其他地方登陆 可以弹窗提示
        /// </summary>
        event Action<int> OnFrontDisconnectedHandler;

        /// <summary>
        /// TAPIERROR_ClientNotActive 因为长时间没有操作导致介质断开
        /// </summary>
        event Action<int> OnHeartBeatWarningHandler;

        /// <summary>
        /// 获得授权码通知
        /// </summary>
        /// <returns></returns>
        event Action<RspAuthCodeInfo> OnRspInsAuthHandler;

        /// <summary>
        /// 响应登录操作
        /// </summary>
        event Action<RspUserLoginField> OnRspUserLoginHandler;

        /// <summary>
        /// 响应退出操作
        /// </summary>
        event Action<RspUserLogoutField> OnRspUserLogoutHandler;

        /// <summary>
        /// 响应修改密码操作
        /// </summary>
        event Action<RspUserPasswordUpdateField> OnRspUserPasswordUpdateHandler;

        /// <summary>
        /// 响应添加报单录入请求
        /// </summary>
        event Action<RspInputOrderField> OnRspOrderInsertHandler;

        /// <summary>
        /// 响应在其他地方登陆通知
        /// </summary>
        event Action<RspKickOutField> OnRspKickOutHandler;

        /// <summary>
        /// 响应预埋单操作
        /// </summary>
        event Action<RspParkedOrderActionField> OnRspParkedOrderActionHandler;

        /// <summary>
        /// 响应录入报单操作
        /// </summary>
        event Action<RspInputOrderActionField> OnRspOrderActionHandler;

        /// <summary>
        /// 响应删除预埋单响应
        /// </summary>
        event Action<RspRemoveParkedOrderField> OnRspRemoveParkedOrderHandler;

        /// <summary>
        /// 响应删除预埋单操作响应
        /// </summary>
        event Action<RspRemoveParkedOrderActionField> OnRspRemoveParkedOrderActionHandler;

        /// <summary>
        /// 请求查询报单响应
        /// </summary>
        event Action<RspOrderField> OnRspQryOrderHandler;

        /// <summary>
        /// 请求查询成交响应
        /// </summary>
        event Action<RspTradeField> OnRspQryTradeHandler;

        /// <summary>
        /// 请求查询成交推送
        /// </summary>
        event Action<RspTradeField> OnRtnTradeHandler;

        /// <summary>
        /// 请求查询投资者持仓响应
        /// </summary>
        event Action<RspInvestorPositionField> OnRspQryInvestorPositionHandler;

        /// <summary>
        /// 请求查询资金账户响应
        /// </summary>
        event Action<RspTradingAccountField> OnRspQryTradingAccountHandler;

        /// <summary>
        /// 查询交易所事件
        /// </summary>
        event Action<RspExchangeField> OnRspQryExchangeHandler;

        /// <summary>
        /// 查询品种合约事件
        /// </summary>
        event Action<RspCommodityField> OnRspCommodityHandler;

        /// <summary>
        /// 响应查询合约
        /// </summary>
        event Action<RspInstrumentField> OnRspQryInstrumentHandler;

        /// <summary>
        /// 响应请求查询投资者持仓明细
        /// </summary>
        event Action<RspInvestorPositionDetailField> OnRspQryInvestorPositionDetailHandler;

        /// <summary>
        /// 响应请求查询资金账户流水
        /// </summary>
        event Action<RspTransferSerialField> OnRspQryTransferSerialHandler;

        /// <summary>
        /// 报错回报
        /// </summary>
        event Action<RspErrBase> OnRspErrorHandler;

        /// <summary>
        /// 报单通知
        /// </summary>
        event Action<RspOrderField> OnRtnOrderHandler;

        /// <summary>
        /// 用户出入金资金账户通知
        /// </summary>
        event Action<RtnTradeMoneyField> OnRtnTradeMoneyHandler;

        /// <summary>
        /// 错误报单操作通知
        /// </summary>
        event Action<RspInputOrderField> OnErrRtnOrderInsertHandler;

        /// <summary>
        /// 错误条件单返回
        /// </summary>
        event Action<RtnErrorConditionalOrderField> OnRtnErrorConditionalOrderHandler;

        /// <summary>
        /// 预埋单录入请求响应
        /// </summary>
        event Action<RspParkedOrderField> OnRspParkedOrderInsertHandler;

        /// <summary>
        /// 请求查询预埋单响应
        /// </summary>
        event Action<RspParkedOrderField> OnRspQryParkedOrderHandler;

        /// <summary>
        /// 输入预埋单操作请求响应
        /// </summary>
        event Action<RspParkedOrderActionField> OnRspQryParkedOrderActionHandler;

        /// <summary>
        /// 当发生自动开关市将交易开闭信息告知客户端
        /// </summary>
        event Action<RtnOpenCloseTimeField> OnRtnOpenCloseTimeHandler;

        /// <summary>
        /// 市场开闭市场通知
        /// </summary>
        event Action<RtnMarketOpenCloseTimeField> OnRtnMarketOpenCloseTimeHandler;

        /// <summary>
        /// 公共开闭市场通知
        /// </summary>
        event Action<RtnCommonOpenCloseTimeField> OnRtnCommonOpenCloseTimeHandler;

        /// <summary>
        /// ReqQueryMoneyRatio 返回请求结果的代理、个人保证金系数查询结果
        /// </summary>
        event Action<RspMoneyRatioField> OnRspMoneyRatioHandler;

        /// <summary>
        /// 策略回包
        /// </summary>
        event Action<RspInstrumentField> OnRspQueryStrategyHandler;

        /// <summary>
        /// 策略响应
        /// </summary>
        event Action<Models.Trade.RspStrategyDetail> OnRspStrategyDetailHandler;

        /// <summary>
        /// 查询止盈止损回包
        ///  按合约查询
        /// </summary>
        event Action<RspQryStopSurplusAndLossField> OnRspQryStopSurplusAndLossHandler;

        /// <summary>
        /// 删除止赢止损单返回
        /// </summary>
        event Action<RspRemoveStopSurplusAndLossField> OnRspRemoveStopSurplusAndLossHandler;

        /// <summary>
        /// 止盈止损下单(止盈止损)
        /// </summary>
        event Action<RspStopSurplusAndLossOrderInsertField> OnRspStopSurplusAndLossOrderInsertHandler;

        /// <summary>
        /// 查询公告列表信息返回
        /// </summary>
        event Action<RspQryNoticesListField> OnRspQryNoticesListHandler;

        /// <summary>
        /// 查询公告信息详情返回
        /// </summary>
        event Action<RspQryNoticeField> OnRspQryNoticeFieldHandler;

        /// <summary>
        /// 修改指定公告状态接口返回
        /// </summary>
        event Action<RspErrBase> OnRspUpdateNoticesHandler;

        /// <summary>
        /// 请求查询币种响应
        /// </summary>
        event Action<RspCurrencyInfo> OnRspCurrencyHandler;
        /// <summary>
        /// 请求查询交易账单历史响应
        /// </summary>
        event Action<RspBalanceBillField> OnRspBalanceBill;

        /// <summary>
        /// 请求查询交易账单历史确认响应
        /// </summary>
        event Action<RspBalanceBillConfirmField> OnRspBalanceBillConfirm;
        /// <summary>
        /// 推送报盘合约盯市明细
        /// </summary>
        event Action<RspInvestorPositionDetailField> OnRtnPositionDetailHandler;

        /// <summary>
        /// 条件单推送
        /// </summary>
        event Action<RspParkedOrderField> OnRtnConditionOrderHandler;

        /// <summary>
        /// 请求查询币种变化数据(主要查账户资金数据)
        /// </summary>
        event Action<RspTradingAccountField> OnRtnCurrencyAccountHandler;

        /// <summary>
        /// 离线委托查询返回
        /// </summary>
        event Action<RspOrderField> OnRtnOrderHandler_New;

        /// <summary>
        /// 止盈止损策略推送
        /// </summary>
        event Action<RspQryStopSurplusAndLossField> OnRtnStopSurplusAndLossHandler;

        /// <summary>
        /// 用户交易日志回报
        /// </summary>
        event Action<string> OnRtnTradeLogHandler;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="accountInfo"></param>
        /// <param name="tradeAddr"></param>
        /// <param name="data"></param>
        void Init(string accountInfo, string tradeAddr, object data = null);

        /// <summary>
        /// 开始连接交易服务器（Init 已调用；断线后自动重连）
        /// </summary>
        void Connect();

        /// <summary>
        /// 获取交易日
        /// </summary>
        /// <returns></returns>
        string GetTradingDay();

        /// <summary>
        /// 请求登陆
        /// </summary>
        /// <param name="pReqUserLoginField"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqUserLogin(ReqUserLoginField pReqUserLoginField, int nRequestID = 0);

        /// <summary>
        /// 请求退出
        /// </summary>
        /// <param name="pUserLogout"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqUserLogout(Models.Trade.ReqUserLogoutField pUserLogout, int nRequestID = 0);

        /// <summary>
        /// 请求修改密码
        /// </summary>
        /// <param name="pUserPasswordUpdate"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqUserPasswordUpdate(Models.Trade.ReqUserPasswordUpdateField pUserPasswordUpdate, int nRequestID = 0);

        /// <summary>
        /// 添加报单录入请求
        /// </summary>
        /// <param name="pInputOrder"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqOrderInsert(ReqInputOrderField pInputOrder, int nRequestID = 0);


        /// <summary>
        /// 预埋单录入请求
        /// </summary>
        /// <param name="pParkedOrder"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqParkedOrderInsert(ReqParkedOrderField pParkedOrder, int nRequestID);

        /// <summary>
        /// 录入报单操作
        /// </summary>
        /// <param name="pInputOrderAction"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqOrderAction(ReqOrderActionField pInputOrderAction, int nRequestID = 0);

        /// <summary>
        /// 删除预埋单
        /// </summary>
        /// <param name="pRemoveParkedOrder"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqRemoveParkedOrder(ReqRemoveParkedOrderField pRemoveParkedOrder, int nRequestID);

        /// <summary>
        /// 请求查询报单
        /// </summary>
        /// <param name="pQryOrder"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryOrder(ReqQryOrderField pQryOrder, int nRequestID = 0);

        /// <summary>
        /// 请求查询成交
        /// </summary>
        /// <param name="pQryTrade"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryTrade(ReqQryTradeField pQryTrade, int nRequestID = 0);

        /// <summary>
        /// 请求查询投资者持仓
        /// </summary>
        /// <param name="pQryInvestorPosition"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryInvestorPosition(ReqQryInvestorPositionField pQryInvestorPosition, int nRequestID = 0);

        /// <summary>
        /// 请求查询资金账户
        /// </summary>
        /// <param name="pQryTradingAccount"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryTradingAccount(ReqQryTradingAccountField pQryTradingAccount, int nRequestID = 0);

        /// <summary>
        /// 查询交易所
        /// </summary>
        /// <param name="pQryExchange"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryExchange(ReqQryExchangeField pQryExchange, int nRequestID = 0);

        /// <summary>
        /// 查询品种合约
        /// </summary>
        /// <param name="pQryCommodity"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryCommodity(ReqQryCommodityField pQryCommodity, int nRequestID = 0);

        /// <summary>
        /// 行情登录完全后再发送这个
        /// </summary>
        /// <param name="pQryInstrument"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryInstrument(IXROREL.IFutureTrade.Models.Trade.ReqQryInstrumentField pQryInstrument, int nRequestID = 0);

        /// <summary>
        /// 请求查询投资者持仓明细
        /// </summary>
        /// <param name="pQryInvestorPositionDetail"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryInvestorPositionDetail(ReqQryInvestorPositionDetailField pQryInvestorPositionDetail, int nRequestID = 0);

        /// <summary>
        /// 请求查询信息通知
        /// </summary>
        /// <param name="pQryTransferSerial"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryTransferSerial(ReqQryTransferSerialField pQryTransferSerial, int nRequestID = 0);

        /// <summary>
        /// 请求查询预埋单
        /// </summary>
        /// <param name="pQryParkedOrder"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryParkedOrder(ReqQryParkedOrderField pQryParkedOrder, int nRequestID = 0);

        /// <summary>
        /// 客户端发送查询自动开市请求给Server端，Server端回复是否自动开市
        /// </summary>
        /// <param name="OpenCloseTime"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQueryOpenCloseTime(ReqOpenCloseTimeField OpenCloseTime, int nRequestID);

        /// <summary>
        /// 客户端发送查询自动开市请求给Server端，Server端回复是否自动开市
        /// </summary>
        /// <param name="OpenCloseTime"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQueryMarketOpenCloseTime(ReqMarketOpenCloseTimeField OpenCloseTime, int nRequestID);

        /// <summary>
        /// 客户端发送查询自动开市请求给Server端，Server端回复是否自动开市
        /// </summary>
        /// <param name="comTime"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQueryCommonOpenCloseTime(ReqCommonOpenCloseTimeField comTime, int nRequestID);

        /// <summary>
        /// 请求查询投资者保证金系数
        /// </summary>
        /// <param name="reqRation"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQueryMoneyRatio(ReqMoneyRatioField reqRation, int nRequestID);

        /// <summary>
        /// 交易策略查询合约接口
        /// </summary>
        /// <param name="pQryInstrument"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQueryStrategy(Models.Trade.ReqQryInstrumentField pQryInstrument, int nRequestID);

        /// <summary>
        /// 交易策略合约查询详情接口
        /// </summary>
        /// <param name="pQryInstrument"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQueryStrategyDetail(Models.Trade.ReqQryInstrumentField pQryInstrument, int nRequestID);

        /// <summary>
        /// 止盈止损下单
        /// </summary>
        /// <param name="reqStopSurplusAndLossOrderInsertField"></param>
        /// <param name="nRequsetID"></param>
        /// <returns></returns>
        int ReqStopSurplusAndLossInsert(ReqStopSurplusAndLossOrderInsertField reqStopSurplusAndLossOrderInsertField, int nRequsetID);

        /// <summary>
        /// 删除止赢止损单接口 
        /// </summary>
        /// <param name="reqRemoveStopSurplusAndLossField"></param>
        /// <param name="nRequsetID"></param>
        /// <returns></returns>
        int ReqRemoveStopSurplusAndLoss(ReqRemoveStopSurplusAndLossField reqRemoveStopSurplusAndLossField, int nRequsetID);

        /// <summary>
        /// 查询止赢止损   按合约查询
        /// </summary>
        /// <param name="reqQryStopSurplusAndLossField"></param>
        /// <param name="nRequsetID"></param>
        /// <returns></returns>
        int ReqQryStopSurplusAndLoss(ReqQryStopSurplusAndLossField reqQryStopSurplusAndLossField, int nRequsetID);

        /// <summary>
        /// 查询指定公告信息
        /// </summary>
        /// <param name="reqQryNoticeField"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryNotice(ReqQryNoticeField reqQryNoticeField, int nRequestID = 0);

        /// <summary>
        /// 修改指定公告状态
        /// </summary>
        /// <param name="reqQryNoticeField"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqUpdateNotices(ReqUpdateNoticesField reqQryNoticeField, int nRequestID);

        /// <summary>
        /// 请求查询币种
        /// </summary>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        int ReqQryCurrency(int nRequestID);
        /// <summary>
        /// 请求查询当前账户交易账单
        /// </summary>
        /// <param name="requestID"></param>
        /// <returns></returns>
        int ReqQryBalanceBill(int requestID);

        /// <summary>
        /// 账务账单确认
        /// </summary>
        /// <param name="reqBalanceBillConfirmField"></param>
        /// <param name="requestID"></param>
        /// <returns></returns>
        int ReqBalanceBillConfirm(Models.Trade.ReqBalanceBillConfirmField reqBalanceBillConfirmField, int requestID);


        /// <summary>
        /// 请求授权码
        /// 触发OnRspInsAuthHandler
        /// </summary>
        int ReqAuthCodeM(int ReqID = 0);
        /// <summary>
        /// 查询历史账单
        /// </summary>
        /// <param name="reqBalanceBillConfirmField"></param>
        /// <param name="requestID"></param>
        /// <returns></returns>
        int ReqQryBalanceBillHistory(Models.Trade.ReqBalanceBillConfirmField reqBalanceBillConfirmField, int requestID);

        /// <summary>
        /// 日志文件名路径
        /// </summary>
        string LogPath { get; }

        /// <summary>
        /// 是否使用UDP
        /// </summary>
        bool IsUseUdp { get; }

        /// <summary>
        /// 请求查询历史成交
        /// </summary>
        /// <param name="reqQryTradeHistoryField"></param>
        /// <param name="requestID"></param>
        /// <returns></returns>
        int ReqQryTradeHistory(ReqQryTradeHistoryField reqQryTradeHistoryField, int requestID);
        /// <summary>
        /// Result event for ReqQryTradeHistory above. It has its own model type, separate from the
        /// RspTradeField used by ReqQryTrade and OnRtnTradeHandler.
        /// </summary>
        event Action<RspTradeHistoryField> OnRspTradeHistoryHandler;
        /// <summary>
        /// 查询用户自定义手续费保证金率
        /// </summary>
        /// <param name="reqQryUserMarginAndFeeField"></param>
        /// <param name="requestID"></param>
        /// <returns></returns>
        int ReqQryUserMarginAndFee(ReqQryUserMarginAndFeeField reqQryUserMarginAndFeeField, int requestID);

        /// <summary>
        /// 查询用户自定义手续费保证金率 返回
        /// </summary>
        event Action<RspUserCommodityMarginAndFeeField> OnRspUserCommodityMarginAndFeeHandler;

        /// <summary>
        /// 请求查询合约信息
        /// </summary>
        /// <param name="req"></param>
        /// <param name="requestID"></param>
        /// <returns></returns>
        int ReqQryInsInfo(ReqInsInfoField req, int requestID);
        /// <summary>
        /// 查询合约信息 返回
        /// </summary>
        event Action<RspQryInsInfo> OnRspQryInsInfoHandler;

        /// <summary>
        /// Cache version push. It arrives as a notification with no Req method in this interface
        /// that triggers it.
        /// </summary>
        event Action<RspCacheVersion> OnRtnCacheVersion;
        #endregion
    }

    /// <summary>
    /// 调用完成回调
    /// </summary>
    public delegate void InvokeCompleted<ReqT, RspT, StateT>(InvokeCompletedResult<ReqT, RspT, StateT> r)
        where ReqT : class
        where RspT : class, IInvokeRsp;

    /// <summary>
    /// 发送请求
    /// </summary>
    public delegate int SendRequest(int requestID);

    /// <summary>
    /// 发送带参数的请求
    /// </summary>
    public delegate int SendRequest<ReqT>(ReqT req, int requestID) where ReqT : class;
}
