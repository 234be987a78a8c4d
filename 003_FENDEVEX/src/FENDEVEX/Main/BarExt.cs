using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;

namespace FENDEVEX.Lib.BarExt
{
    public class BarExEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The toolbar's quick-customisation menu: one check item per toolbar button that shows or
    /// hides it, and a reset item whose click goes to the handlers added for the bar.
    /// </summary>
    public static class BarExtensions
    {
        private static readonly ConditionalWeakTable<Bar, List<EventHandler<BarExEventArgs>>> resetHandlers =
            new ConditionalWeakTable<Bar, List<EventHandler<BarExEventArgs>>>();

        public static void CreateMyQuickCustomizationLinks(this Bar bar, BarSubItem menu)
        {
            var links = new List<LinkPersistInfo>();
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                if (info.Item == menu) continue;
                var persist = info;
                var check = new BarCheckItem { Caption = persist.Item.Caption ?? persist.Item.Name, Name = "qc_" + persist.Item.Name, Checked = persist.Link.Visible };
                check.CheckedChanged += (s, e) => persist.Link.Visible = check.Checked;
                links.Add(new LinkPersistInfo(check));
            }
            var reset = new BarButtonItem { Caption = "复位", Name = "qc_reset" };
            reset.ItemClick += (s, e) =>
            {
                foreach (var handler in resetHandlers.GetOrCreateValue(bar).ToArray())
                    handler(bar, new BarExEventArgs());
            };
            links.Add(new LinkPersistInfo(reset, true));
            menu.LinksPersistInfo.AddRange(links.ToArray());
        }

        public static void AddEvent_ResetButtonClick(this Bar bar, EventHandler<BarExEventArgs> handler)
        {
            resetHandlers.GetOrCreateValue(bar).Add(handler);
        }
    }
}

namespace FENDEVEX.Main
{
    /// <summary>The tab control of the layout sheet's market area.</summary>
    public class MyXtraTabControl : DevExpress.XtraTab.XtraTabControl
    {
    }
}
