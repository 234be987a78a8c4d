/*
 * Pivot-grid data is shaped for a chart through two kinds of event arguments and a matching row
 * type. PivotCustomChartDataSourceDataEventArgs describes one chart item. For row and column items
 * it builds field-value info, and for cell items it builds cell info. Its Value can be replaced by
 * a handler. PivotCustomChartDataSourceRowsEventArgs exposes the data source's rows typed as
 * PivotChartDataSourceRow and can build new rows for the same source. XRPivotChartDataSource
 * creates its per-cell rows as PivotChartDataSourceRow, so the rows it produces have the type that
 * event exposes.
 */
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraReports.UI.PivotGrid {
    public class PivotCustomChartDataSourceDataEventArgs : EventArgs {
        PivotChartItemType itemType;
        PivotChartItemDataMember itemDataMember;
        PivotFieldValueEventArgs fieldValueInfo;
        PivotCellValueEventArgs cellInfo;
        object value;
        /// <summary>
        /// Only the argument matching itemType is wrapped. RowItem and ColumnItem wrap
        /// fieldValueItem, CellItem wraps cellItem, and the other info stays null. For any other
        /// item type both stay null. The unused item argument is never read, so a caller may pass
        /// null for it.
        /// </summary>
        public PivotCustomChartDataSourceDataEventArgs(PivotChartItemType itemType, PivotChartItemDataMember itemDataMember, PivotFieldValueItem fieldValueItem, PivotGridCellItem cellItem, object value) {
            this.itemType = itemType;
            this.itemDataMember = itemDataMember;
            this.fieldValueInfo = null;
            this.cellInfo = null;
            // The switch reads the ItemType property, which returns the field assigned just above,
            // so that assignment must come first.
            switch (ItemType) {
                case PivotChartItemType.RowItem:
                case PivotChartItemType.ColumnItem:
                    this.fieldValueInfo = new PivotFieldValueEventArgs(fieldValueItem);
                    this.cellInfo = null;
                    break;
                case PivotChartItemType.CellItem:
                    this.fieldValueInfo = null;
                    this.cellInfo = new PivotCellValueEventArgs(cellItem);
                    break;
            }
            this.value = value;
        }
        public PivotChartItemType ItemType { get { return itemType; } }
        public PivotChartItemDataMember ItemDataMember { get { return itemDataMember; } }
        public PivotFieldValueEventArgs FieldValueInfo { get { return fieldValueInfo; } }
        public PivotCellValueEventArgs CellInfo { get { return cellInfo; } }
        /// <summary>
        /// Value is the only settable member, so a handler changes what the chart receives for this
        /// item by assigning it.
        /// </summary>
        public object Value {
            get { return value; }
            set { this.value = value; }
        }
    }
    public class PivotCustomChartDataSourceRowsEventArgs : EventArgs {
        readonly PivotChartDataSourceBase ds;
        readonly IList<PivotChartDataSourceRow> rows;

        /// <summary>
        /// Rows is built once here by wrapping the base-typed list in
        /// PivotChartDataSourceRowBaseListWrapper. ds is kept only so CreateRow can tie new rows to
        /// the same data source.
        /// </summary>
        internal PivotCustomChartDataSourceRowsEventArgs(PivotChartDataSourceBase ds, IList<PivotChartDataSourceRowBase> rows) : base() {
            this.ds = ds;
            this.rows = new PivotChartDataSourceRowBaseListWrapper<PivotChartDataSourceRow>(rows);
        }
        public IList<PivotChartDataSourceRow> Rows {
            get { return rows; }
        }
        /// <summary>
        /// The new row is bound to ds and gets series, argument and value from the initializer. It
        /// is not added to Rows here, so a handler must add it itself for it to take part.
        /// </summary>
        public PivotChartDataSourceRow CreateRow(object series, object argument, object value) {
            return new PivotChartDataSourceRow(ds) { Series = series, Argument = argument, Value = value };
        }
    }
    public class XRPivotChartDataSource : PivotChartDataSourceBase {
        public XRPivotChartDataSource(PivotGridData data) : base(data) { }
        /// <summary>
        /// Overrides the base row factory so every row made for a cell point is a
        /// PivotChartDataSourceRow.
        /// </summary>
        protected override PivotChartDataSourceRowBase CreateDataSourceRow(Point point) {
            return new PivotChartDataSourceRow(this, point);
        }
    }
    public class PivotChartDataSourceRow : PivotChartDataSourceRowBase {
        /// <summary>
        /// The constructor without a cell point is the one CreateRow uses, and the one taking a
        /// cell point is used by XRPivotChartDataSource.
        /// </summary>
        public PivotChartDataSourceRow(PivotChartDataSourceBase ds) : base(ds) { }
        public PivotChartDataSourceRow(PivotChartDataSourceBase ds, Point cell) : base(ds, cell) { }
    }
    public class PivotFieldValueEventArgs : PivotFieldValueEventArgsBase<XRPivotGridField> {
        public PivotFieldValueEventArgs(PivotFieldValueItem item) : base(item) { }
        public PivotFieldValueEventArgs(XRPivotGridField field) : base(field) { }
    }
}
