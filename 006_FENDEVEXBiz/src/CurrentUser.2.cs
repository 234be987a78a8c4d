/*
 * Holds one user's login credentials, session token and key, account ID map, risk ratio and bill
 * data as plain settable properties, on top of whatever RspErrBase carries.
 */
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;
using System.Collections.Generic;
using IXROREL.IFutureTrade.Models;
namespace FENDEVEX.Biz
{
    public class CurrentUser : RspErrBase
    {
        public CurrentUser()
        {
            // AccountIds starts empty so callers can add entries without a null check, though the
            // public setter can still replace it with null.
            AccountIds = new Dictionary<string, string>();
        }
        /// <summary>
        /// Every new instance starts with NeedReceive true, while NeedModifyPwd starts false until
        /// set.
        /// </summary>
        public bool NeedReceive { get; set; } = true;

        public string AccountID
        {
            get;
            set;
        }
        public string UserId
        {
            get;
            set;
        }
        /// <summary>
        /// Keys are unique, so adding an existing key throws, while assigning through the indexer
        /// overwrites it.
        /// </summary>
        public Dictionary<string, string> AccountIds { get; set; }
        public string Password
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }

        public string Token
        {
            get;
            set;
        }
        public string SecretKey
        {
            get;
            set;
        }
        /// <summary>
        /// 风险度
        /// </summary>
        public double RiskRatio
        {
            get;
            set;
        }

        public bool NeedModifyPwd
        {
            get;
            set;
        }
        public RspAuthCodeInfo InsInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 账单信息
        /// </summary>
        public RspBalanceBillField rspBalanceBillField
        {
            get;
            set;
        }
    }

}
