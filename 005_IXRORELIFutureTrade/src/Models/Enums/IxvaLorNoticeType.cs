namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 查询信息类型
    /// </summary>
    public enum IxvaLorNoticeType
    {
        /// <summary>
        /// 0 matches all notices. 1 is unread and 2 is read.
        /// </summary>
        All = 0,        //所有
        NoRead = 1,     //未读
        Readed = 2,     //已读
        System = 3,     //系统公告
        Reminder = 4,   //提醒信息
        Notice = 5,     //公告
        OrigianlNotice = 6
    }
}
