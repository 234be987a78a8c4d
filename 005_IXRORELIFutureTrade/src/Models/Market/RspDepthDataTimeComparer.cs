/*
 * Orders depth snapshots by UpdateDateTime. A null sorts before any non-null snapshot, and two
 * nulls compare equal. Each comparison of two non-null snapshots makes both parse and cache their
 * UpdateDateTime, so a bad date string throws during the sort.
 */
using System.Collections.Generic;

namespace IXROREL.IFutureTrade.Models.Market
{
    public class RspDepthDataTimeComparer : IComparer<RspDepthData>
    {
        public int Compare(RspDepthData x, RspDepthData y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    return x.UpdateDateTime.CompareTo(y.UpdateDateTime);
                }
            }
        }
    }
}
