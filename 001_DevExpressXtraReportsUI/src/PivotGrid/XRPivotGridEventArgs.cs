/*
 * Report-side subclasses bind the generic pivot-grid event argument and cell bases to
 * XRPivotGridField, each constructor passing its arguments straight to its base.
 */
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;

namespace DevExpress.XtraReports.UI.PivotGrid {
    public class FieldValueCell : FieldValueCellBase<XRPivotGridField> {
        public FieldValueCell(PivotFieldValueItem item) : base(item) { }
    }
    public class PivotCustomFieldValueCellsEventArgs : PivotCustomFieldValueCellsEventArgsBase<XRPivotGridField, FieldValueCell> {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these arguments.
        /// </summary>
        internal PivotCustomFieldValueCellsEventArgs(PivotVisualItemsBase items) : base(items) { }
        /// <summary>
        /// A null item yields a null cell rather than a FieldValueCell wrapped around nothing.
        /// Otherwise each call builds a new FieldValueCell, so two calls for the same item return
        /// different objects.
        /// </summary>
        protected override FieldValueCell GetCellCore(PivotFieldValueItem item) {
            return item != null ? new FieldValueCell(item) : null;
        }
    }
    public class CustomFieldDataEventArgs : CustomFieldDataEventArgsBase<XRPivotGridField> {
        public CustomFieldDataEventArgs(PivotGridData data, XRPivotGridField field, int listSourceRow, object value) :
            base(data, field, listSourceRow, value) {
        }
    }
    public class PivotGridCustomFieldSortEventArgs : PivotGridCustomFieldSortEventArgsBase<XRPivotGridField> {
        public PivotGridCustomFieldSortEventArgs(PivotGridData data, XRPivotGridField field) : base(data, field) { }
    }
    public class PivotCustomGroupIntervalEventArgs : PivotCustomGroupIntervalEventArgsBase<XRPivotGridField> {
        public PivotCustomGroupIntervalEventArgs(XRPivotGridField field, object value) : base(field, value) { }
    }
}
