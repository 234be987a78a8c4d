/*
 * Chart data-source options for the report pivot grid pin SelectionOnly and UpdateDelay to their
 * base values and hide both from designers, editors and serialization.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using System.ComponentModel;

namespace DevExpress.XtraReports.UI.PivotGrid {
    public class XRPivotGridOptionsChartDataSource : PivotGridOptionsChartDataSource {
        public XRPivotGridOptionsChartDataSource(PivotGridData data) : base(data) { 
            // Selection-only is turned off through the internal setter, because the public
            // SelectionOnly setter below discards whatever is assigned.
            SelectionOnlyInternal = false; 
        }
        [XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override bool SelectionOnly { get { return base.SelectionOnly; } set {; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override int UpdateDelay { get { return base.UpdateDelay; } set {; } }
    }
}
