// Stand-in for DevExpress (XtraTab): XtraTabControl is a TabControl and XtraTabPage a TabPage;
// custom header buttons are small buttons laid over the right end of the tab header row.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public partial class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage shown; DefaultBoolean showTabHeader = DefaultBoolean.Default;
        readonly ToolTip buttonTips = new ToolTip();
        public XtraTabControl()
        {
            CustomHeaderButtons.Changed = PlaceHeaderButtons;
            Appearance.Bind(this);
        }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        /// <summary>False hides the header row, leaving only the page.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                // Setting True or Default afterwards does not bring the header back in this stub,
                // unlike DevExpress.
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
            }
        }

        public XtraTabHitInfo CalcHitInfo(Point pt)
        {
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(pt)) return new XtraTabHitInfo { HitTest = XtraTabHitTest.PageHeader, Page = TabPages[i] as XtraTabPage };
            // This stub never gives PageHeaderButtons, unlike DevExpress, which reports a hit on a
            // header button that way.
            return new XtraTabHitInfo { HitTest = ClientRectangle.Contains(pt) ? XtraTabHitTest.PageClient : XtraTabHitTest.None };
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || SelectedPageChanging == null) return;
            var a = new TabPageChangingEventArgs(shown, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, a);
            e.Cancel = a.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = shown;
            shown = SelectedTabPage;
            if (prev != shown) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, shown));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (shown == null) shown = SelectedTabPage;
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); PlaceHeaderButtons(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceHeaderButtons(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceHeaderButtons(); }

        void PlaceHeaderButtons()
        {
            if (Parent == null) return;
            int x = Right - 2;
            foreach (var b in CustomHeaderButtons.Reverse())
            {
                if (b.Control == null)
                {
                    var btn = b.Control = new Button { Size = new Size(22, 20), TabStop = false, Padding = System.Windows.Forms.Padding.Empty, Font = new Font(FontFamily.GenericSansSerif, 7f) };
                    btn.Click += (s, e) => CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs(b, SelectedTabPage));
                    b.Changed = () => { btn.Text = b.Kind == ButtonPredefines.Up ? "^" : b.Kind == ButtonPredefines.Down ? "v" : b.Kind == ButtonPredefines.Close ? "x" : b.Caption; buttonTips.SetToolTip(btn, b.ToolTip); };
                    b.Changed();
                }
                var c = b.Control;
                c.Visible = b.Visible;
                if (c.Parent != Parent) Parent.Controls.Add(c);
                if (!b.Visible) continue;
                x -= c.Width;
                c.Location = new Point(x, Top + 1);
                c.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                c.BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraTabPage : TabPage
    {
        XtraTabControl owner; int index; bool pageVisible = true;
        public XtraTabPage() { Appearance.PageClient.Bind(this); }
        public new PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabControl TabControl => Parent as XtraTabControl ?? owner;
        /// <summary>False takes the page out of its tab control; true puts it back where it was.</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                // Hiding removes the page from TabPages in this stub, so TabPages.Count and
                // indexes shift; DevExpress keeps a hidden page in TabPages and only drops its
                // header.
                if (!value && Parent is XtraTabControl tc) { owner = tc; index = tc.TabPages.IndexOf(this); tc.TabPages.Remove(this); }
                else if (value && owner != null && !owner.TabPages.Contains(this)) owner.TabPages.Insert(Math.Min(index, owner.TabPages.Count), this);
            }
        }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public partial class CustomHeaderButton : EditorButton
    {
        internal Button Control; internal Action Changed;
        string toolTip;
        public CustomHeaderButton() { }
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, EditorButtonImageOptions imageOptions,
            SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip)
            : base(kind, caption, width, enabled, visible, false, imageOptions) { this.toolTip = toolTip; Tag = tag; }
        public new ButtonPredefines Kind { get => base.Kind; set { base.Kind = value; Changed?.Invoke(); } }
        public string ToolTip { get => toolTip; set { toolTip = value; Changed?.Invoke(); } }
    }

    public partial class CustomHeaderButtonCollection : Collection<CustomHeaderButton>
    {
        internal Action Changed;
        public void AddRange(CustomHeaderButton[] buttons) { foreach (var b in buttons) Items.Add(b); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageHeaderButtons, PageClient }

    public partial class XtraTabHitInfo
    {
        public XtraTabHitTest HitTest { get; set; }
        public XtraTabPage Page { get; set; }
    }

    public partial class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage activePage) { Button = button; ActivePage = activePage; }
        public CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);

    public partial class BaseTabControlViewInfo { }

    public partial class BaseTabHeaderViewInfo
    {
        public BaseTabHeaderViewInfo(BaseTabControlViewInfo viewInfo) { ViewInfo = viewInfo; }
        public BaseTabControlViewInfo ViewInfo { get; }
    }
}

namespace DevExpress.XtraTab.Registrator
{
    /// <summary>Skin painting is not stood in for; this only lets a subclass override the factory.</summary>
    public partial class SkinViewInfoRegistrator
    {
        public virtual BaseTabHeaderViewInfo CreateHeaderViewInfo(BaseTabControlViewInfo viewInfo) => new BaseTabHeaderViewInfo(viewInfo);
    }
}
