using System.Collections.Generic;

namespace FENDEVEX.Formula
{
    public class DataFieldValueListCompare : IComparer<DataFieldValueList>
    {
        #region IComparer<DataFieldValueList> 成员

        /// <summary>
        /// Orders lists by their key.
        /// </summary>
        public int Compare(DataFieldValueList x, DataFieldValueList y)
        {
            // Ordered by key (bar time keys sort as text); nulls first.
            return string.CompareOrdinal(x?.Key, y?.Key);
        }

        #endregion
    }
}
