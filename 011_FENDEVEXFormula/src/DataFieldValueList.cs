/*
 * A list of field values tagged with a string Key, which DataFieldValueListCompare orders by
 * ordinal comparison.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula
{
    public class DataFieldValueList : List<DataFieldValue>
    {
        public string Key { get; set; }
    }
}
