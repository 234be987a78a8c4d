namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 交割方式类型
    /// </summary>
    public enum DeliveryModeType
    {
        /// <summary>
        /// Letter codes: 'G' 71, 'C' 67, 'E' 69, 'A' 65, 'H' 72.
        /// </summary>
        TAPI_DELIVERY_MODE_GOODS = 'G',     //实物交割
        TAPI_DELIVERY_MODE_CASH = 'C',      //现金交割
        TAPI_DELIVERY_MODE_EXECUTE = 'E',   //期权行权
        TAPI_DELIVERY_MODE_ABANDON = 'A',   //期权放弃
        TAPI_DELIVERY_MODE_HKF = 'H'
    }
}
