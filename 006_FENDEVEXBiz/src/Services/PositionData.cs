using IXROREL.IFutureTrade.Models.Trade;
using System.Collections.Generic;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// 持仓汇总
    /// </summary>
    public class PositionData
    {
        /// <summary>
        /// 汇总
        /// </summary>
        public List<RspInvestorPositionField> Summary { get; set; }
        /// <summary>
        /// 明细
        /// </summary>
        public List<RspInvestorPositionDetailField> Detail { get; set; }
    }
}
