/*
 * View options for the report pivot grid. They add a FilterSeparatorBarPadding setting that
 * reports changes, and they shadow three inherited view settings with properties whose setters do
 * nothing.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraPivotGrid;
using System;
using System.ComponentModel;

namespace DevExpress.XtraReports.UI.PivotGrid {
    public class XRPivotGridOptionsView : PivotGridOptionsViewBase {
        /// <summary>
        /// Defaults to 1. It is hidden from both serializers, so a saved layout does not carry a
        /// changed value.
        /// </summary>
        int filterSeparatorBarPadding = 1;

        [XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int FilterSeparatorBarPadding {
            get { return filterSeparatorBarPadding; }
            set {
                // OnOptionsChanged runs only on a real change, so assigning the current value
                // raises no notification.
                if(filterSeparatorBarPadding != value) {
                    filterSeparatorBarPadding = value;
                    OnOptionsChanged();
                }
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool DrawFocusedCellRect {
            get {return base.DrawFocusedCellRect;}
            set {}
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int HeaderHeightOffset {
            get { return base.HeaderHeightOffset; }
            set { }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int HeaderWidthOffset {
            get { return base.HeaderWidthOffset; }
            set { }
        }
        public XRPivotGridOptionsView(EventHandler optionsChanged)
            : base(optionsChanged) {
        }
    }
}
