// Stand-in for the maker's ML.Common library (ML.Common.Data.MyDataRow), as 010's chart draw routines read it: a field
// the table does not hold (or a null field name) reads as DBNull, like an empty cell.
using System;

namespace ML.Common.Data
{
    public partial class MyDataRow
    {
        public new object this[string columnName]
        {
            get => columnName != null && Table.Columns.Contains(columnName) ? base[columnName] : DBNull.Value;
            set => base[columnName] = value ?? DBNull.Value;
        }
    }
}

namespace ML.Common.Data
{
    public partial class MyDataRowCollection
    {
        public void RemoveAt(int index) => rows.RemoveAt(index);
    }
}
