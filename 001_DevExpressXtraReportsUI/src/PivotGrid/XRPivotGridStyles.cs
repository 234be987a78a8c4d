/*
 * Holds the style set of the report pivot grid. Each pivot-specific style property reads and
 * writes a matching Core property on the owning XRPivotGrid, so this object keeps no style state
 * of its own. The inherited EvenStyle, OddStyle and Style are overridden to return null, drop
 * assignments and stay out of the property grid. Each pivot style defaults to null, is hidden from
 * designer serialization, refreshes all properties when edited, and is edited through the style
 * editor and converter named in its attributes.
 */
using System;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Native;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.XtraReports.UI.PivotGrid
{
    public class XRPivotGridStyles : XRControl.XRControlStyles {
        /// <summary>
        /// The cast assumes control holds an XRPivotGrid. Any other type throws
        /// InvalidCastException the first time a style property is read or written.
        /// </summary>
        XRPivotGrid PivotGrid { get { return (XRPivotGrid)control; } }

        /// <summary>
        /// The display name and description are looked up by resource key, so renaming this
        /// property means renaming both keys to match. Hidden serialization keeps the designer from
        /// writing the value here, since it is stored through the grid.
        /// </summary>
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.CellStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesCellStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle CellStyle { get { return PivotGrid.CellStyleCore; } set { PivotGrid.CellStyleCore = value; } }
        /// <summary>
        /// Always null and assignments are dropped, so alternating even-row styling is not
        /// available through this control. EditorBrowsable Never and Browsable false keep it out of
        /// code completion and the property grid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override XRControlStyle EvenStyle { get { return null; } set { } }
        /// <summary>
        /// The same attribute set as CellStyle, with its own display-name key and description id.
        /// Each one must match an entry in the resources.
        /// </summary>
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.CustomTotalCellStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesCustomTotalCellStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle CustomTotalCellStyle { get { return PivotGrid.CustomTotalCellStyleCore; } set { PivotGrid.CustomTotalCellStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.FieldHeaderStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesFieldHeaderStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle FieldHeaderStyle { get { return PivotGrid.FieldHeaderStyleCore; } set { PivotGrid.FieldHeaderStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.FieldValueStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesFieldValueStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle FieldValueStyle { get { return PivotGrid.FieldValueStyleCore; } set { PivotGrid.FieldValueStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.FieldValueGrandTotalStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesFieldValueGrandTotalStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle FieldValueGrandTotalStyle { get { return PivotGrid.FieldValueGrandTotalStyleCore; } set { PivotGrid.FieldValueGrandTotalStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.FieldValueTotalStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesFieldValueTotalStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle FieldValueTotalStyle { get { return PivotGrid.FieldValueTotalStyleCore; } set { PivotGrid.FieldValueTotalStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.FilterSeparatorStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesFilterSeparatorStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle FilterSeparatorStyle { get { return PivotGrid.FilterSeparatorStyleCore; } set { PivotGrid.FilterSeparatorStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.GrandTotalCellStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesGrandTotalCellStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle GrandTotalCellStyle { get { return PivotGrid.GrandTotalCellStyleCore; } set { PivotGrid.GrandTotalCellStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.HeaderGroupLineStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesHeaderGroupLineStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle HeaderGroupLineStyle { get { return PivotGrid.HeaderGroupLineStyleCore; } set { PivotGrid.HeaderGroupLineStyleCore = value; } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.LinesStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesLinesStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle LinesStyle { get { return PivotGrid.LinesStyleCore; } set { PivotGrid.LinesStyleCore = value; } }
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override XRControlStyle OddStyle { get { return null; } set { } }
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override XRControlStyle Style { get { return null; } set { } }
        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.All),
        Editor("DevExpress.XtraReports.Design.XRControlStyleEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(XRControlStyleConverter)),
        DXDisplayNameAttribute(typeof(ResFinder), "DevExpress.XtraReports.UI.PivotGrid.XRPivotGridStyles.TotalCellStyle"),
        DevExpressXtraReportsLocalizedDescription("XRPivotGridStylesTotalCellStyle"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual XRControlStyle TotalCellStyle { get { return PivotGrid.TotalCellStyleCore; } set { PivotGrid.TotalCellStyleCore = value; } }

        /// <summary>
        /// The parameter is typed as XRPivotGrid, so the PivotGrid cast succeeds as long as the
        /// base keeps this argument in control.
        /// </summary>
        public XRPivotGridStyles(XRPivotGrid control)
            : base(control) {
        }
    }
}
