/*
 * Holds the signed-in user's session data as a settable property bag that inherits the error
 * fields of RspErrBase, with single IDs plus a string-to-string account map, credentials and risk
 * ratio.
 */
using System.Collections.Generic;
using IXROREL.IFutureTrade.Models;

namespace FENDEVEX.Biz
{
    public class CurrentUser:RspErrBase
    {
        public string AccountID { get; set; }
        public string UserId { get; set; }
        public Dictionary<string,string> AccountIds { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// NeedReceive and NeedModifyPwd both start true and stay true until code sets them
        /// otherwise.
        /// </summary>
        public bool NeedReceive { get; set; } = true;
        public string Token { get; set; }
        public string SecretKey { get; set; }
        public double RiskRatio { get; set; }
        public bool NeedModifyPwd{ get; set; } = true;

        public IXROREL.IFutureTrade.Models.RspAuthCodeInfo InsInfo { get; set; }
        public IXROREL.IFutureTrade.Models.Trade.RspBalanceBillField rspBalanceBillField { get; set; }
    }
}
