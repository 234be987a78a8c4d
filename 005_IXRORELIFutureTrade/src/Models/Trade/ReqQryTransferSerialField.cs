/*
 * Transfer record request holding account, user, currency and description strings, plus three enum
 * fields for the transfer's type, method and use.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqQryTransferSerialField
	{
		public string AccountID;

		public string UserID;

		public IxvaLorInOutMoneyType InOutMoneyType;

		public IxvaLorInOutMoneyMedthType InOutMedth;

		public IxvaLorInOutMoneyUsingType InOutMoneyUsing;

		public string CurrencyID;

		/// <summary>
		/// Amount is a double, so it reads as zero when left unset.
		/// </summary>
		public double Amount;

		public string Describing;
	}
}
