using System.Collections.Generic;

namespace FENDEVEX.Formula
{
    public class DataFieldValueListCompare : IComparer<DataFieldValueList>
    {
        #region IComparer<DataFieldValueList> 成员

        /// <summary>
        /// Every pair compares equal, so sorting with this comparer leaves no meaningful order.
        /// </summary>
        public int Compare(DataFieldValueList x, DataFieldValueList y)
        {
            return 0;
        }

        #endregion
    }
}
