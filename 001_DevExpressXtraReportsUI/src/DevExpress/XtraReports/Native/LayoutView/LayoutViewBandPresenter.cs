/*
 * Replaces a band's printable controls, as the base runtime presenter gives them, with one panel
 * that holds them all in reversed order.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Native.Presenters;

namespace DevExpress.XtraReports.Native.LayoutView {
    class LayoutViewBandPresenter : RuntimeBandPresenter {
        public LayoutViewBandPresenter(XtraReport report)
            : base(report) {
        }

        public override ArrayList GetPrintableControls(Band band) {
            ArrayList printableControls = base.GetPrintableControls(band);

            MultiColumn multiColumn;
            // Multi-column bands get a multi-column panel, and all other bands get a plain band
            // panel.
            XRControl bandPanel = Band.TryGetMultiColumn(band, out multiColumn) ? (XRControl)new MultiColumnBandPanel(band, multiColumn) : new BandPanel(band);

            // After reversing, the last control the base presenter returned becomes the panel's
            // first child.
            printableControls.Reverse();
            bandPanel.Controls.AddRange(
                (XRControl[])printableControls.ToArray(typeof(XRControl)));

            // The caller gets a one-item list holding only the panel.
            return new ArrayList(new[] { bandPanel });
        }
    }
}
