// Stand-in for the maker's ML.Common library (ML.Common.Data): a DataTable whose rows are MyDataRow.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace ML.Common.Data
{
    public partial class MyDataTable : DataTable
    {
        protected override Type GetRowType() => typeof(MyDataRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MyDataRow(builder);

        public new MyDataRowCollection Rows => new MyDataRowCollection(base.Rows);

        public new MyDataRow NewRow() => (MyDataRow)base.NewRow();
    }

    public partial class MyDataRow : DataRow
    {
        protected internal MyDataRow(DataRowBuilder builder) : base(builder) { }
    }

    public partial class MyDataRowCollection : IEnumerable<MyDataRow>
    {
        readonly DataRowCollection rows;

        internal MyDataRowCollection(DataRowCollection rows) { this.rows = rows; }

        public int Count => rows.Count;

        public MyDataRow this[int index] => (MyDataRow)rows[index];

        public void Add(MyDataRow row) => rows.Add(row);

        public void Clear() => rows.Clear();

        public IEnumerator<MyDataRow> GetEnumerator()
        {
            foreach (DataRow row in rows) yield return (MyDataRow)row;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
