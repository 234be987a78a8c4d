// Stand-in for DevExpress (XtraBars): BarManager, bars, bar items and popup menus built as real
// MenuStrip / ToolStrip / StatusStrip / ContextMenuStrip items; docking types are inert.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemContentAlignment { Default, Near, Center, Far }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);
    public partial class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class BarItemImageOptions
    {
        internal Action Changed;
        Image image; DevExpress.Utils.Svg.SvgImage svgImage;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get => svgImage; set { svgImage = value; Changed?.Invoke(); } }
        public Size SvgImageSize { get; set; }
    }

    public partial class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
    }

    public partial class MenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
    }

    public partial class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A command; every place that shows it (its links) gets a ToolStripItem kept in step with
    /// Caption, Visibility, Enabled, images and Checked.
    /// </summary>
    public partial class BarItem : Component
    {
        internal readonly List<ToolStripItem> parts = new List<ToolStripItem>();
        string caption; BarItemVisibility visibility; bool enabled = true;
        public BarItem()
        {
            ImageOptions.Changed = Sync;
            ItemAppearance.Normal.Changed += Sync;
        }
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public object Tag { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public event ItemClickEventHandler ItemClick;

        internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        /// <summary>
        /// Each link is drawn as a WinForms ToolStripItem placed in a strip or menu, unlike
        /// DevExpress, which paints its own bar links.
        /// </summary>
        internal virtual ToolStripItem CreatePart(bool inMenu) => inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();

        static readonly Image Placeholder = MakePlaceholder();
        static Image MakePlaceholder()
        {
            var b = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(b)) { g.Clear(Color.Gainsboro); g.DrawRectangle(Pens.Gray, 0, 0, 15, 15); }
            return b;
        }

        internal void Sync() { foreach (var p in parts) SyncPart(p); }

        internal virtual void SyncPart(ToolStripItem p)
        {
            var link = (BarItemLink)p.Tag;
            p.Text = caption;
            p.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing && link.Visible;
            p.Enabled = enabled;
            // An item whose caption and image are both missing gets a blank placeholder image, so
            // that it can still be seen and clicked.
            p.Image = ImageOptions.Image ?? (string.IsNullOrEmpty(caption) && !(this is BarStaticItem) ? Placeholder : null);
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) p.ForeColor = ItemAppearance.Normal.ForeColor;
            p.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            bool inMenu = p is ToolStripMenuItem && p.Owner is ToolStripDropDown || p.Owner is MenuStrip;
            p.DisplayStyle = p.Image == null ? ToolStripItemDisplayStyle.Text
                : inMenu || PaintStyle == BarItemPaintStyle.CaptionGlyph || link.PaintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText
                : ToolStripItemDisplayStyle.Image;
            if (p is ToolStripMenuItem mi && ItemShortcut != null)
                try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            if (link.Width > 0) { p.AutoSize = false; p.Width = link.Width; }
            p.ToolTipText = caption;
        }

        /// <summary>Fills a strip or drop-down from link infos, replacing what was there.</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            Release(target);
            target.Clear();
            foreach (var info in links)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                var part = info.Item.CreatePart(inMenu);
                part.Tag = info.Link;
                info.Link.Part = part;
                part.Click += (s, e) => info.Item.OnClick(info.Link);
                info.Item.parts.Add(part);
                target.Add(part);
                info.Item.SyncPart(part);
            }
        }

        static void Release(ToolStripItemCollection items)
        {
            foreach (ToolStripItem p in items)
            {
                (p.Tag as BarItemLink)?.Item.parts.Remove(p);
                if (p is ToolStripDropDownItem dd) Release(dd.DropDownItems);
            }
        }
    }

    public partial class BarButtonItem : BarItem { }

    public partial class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Sync();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        internal override void SyncPart(ToolStripItem p)
        {
            base.SyncPart(p);
            if (p is ToolStripMenuItem mi) mi.Checked = isChecked;
            else if (p is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public partial class BarStaticItem : BarItem
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        internal override ToolStripItem CreatePart(bool inMenu) => inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
    }

    /// <summary>Shows its EditValue: an image as the item's image, anything else as text.</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public object EditValue { get => editValue; set { editValue = value; Sync(); } }
        Size size;
        public Size Size { get => size.IsEmpty && parts.Count > 0 ? parts[0].Size : size; set => size = value; }
        public HorzAlignment CaptionAlignment { get; set; }
        public bool UseEditorPadding { get; set; }
        public event ItemCancelEventHandler ShowingEditor;
        internal override ToolStripItem CreatePart(bool inMenu) => inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
        /// <summary>
        /// ShowingEditor is raised on click, but its Cancel is never read and no editor opens; the
        /// Edit repository item is unused. DevExpress shows the item's in-place editor unless
        /// Cancel is set.
        /// </summary>
        internal override void OnClick(BarItemLink link)
        {
            var e = new ItemCancelEventArgs(this, link);
            ShowingEditor?.Invoke(this, e);
            base.OnClick(link);
        }
        internal override void SyncPart(ToolStripItem p)
        {
            base.SyncPart(p);
            if (editValue is Image img) { p.Image = img; p.DisplayStyle = string.IsNullOrEmpty(Caption) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText; }
            else if (editValue != null) p.Text = editValue.ToString();
            if (size.Width > 0) { p.AutoSize = false; p.Size = new Size(size.Width, Math.Max(p.Height, size.Height)); }
        }
    }

    /// <summary>A sub-menu: its LinksPersistInfo become the drop-down items.</summary>
    public partial class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Changed = () => { foreach (var p in parts) if (p is ToolStripDropDownItem dd) Fill(dd.DropDownItems, LinksPersistInfo, true); }; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        internal override ToolStripItem CreatePart(bool inMenu)
        {
            var p = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Fill(p.DropDownItems, LinksPersistInfo, true);
            return p;
        }
        internal override void OnClick(BarItemLink link) { }
    }

    public partial class SkinBarSubItem : BarSubItem { }
    public partial class BarToolbarsListItem : BarSubItem { }

    /// <summary>One place where an item is shown; Visible hides only this place.</summary>
    public partial class BarItemLink
    {
        bool visible = true;
        internal BarItemLink(BarItem item) { Item = item; }
        internal ToolStripItem Part;
        internal int Width;
        internal BarItemPaintStyle PaintStyle;
        public BarItem Item { get; }
        public bool Visible { get => visible; set { visible = value; if (Part != null) Item.SyncPart(Part); } }
        public Rectangle Bounds => Part?.Bounds ?? Rectangle.Empty;
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Link = new BarItemLink(item); }
        public LinkPersistInfo(BarLinkUserDefines userDefines, bool beginGroup, BarItem item, bool visible) : this(item, beginGroup) { Link.Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { Link.PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup) { Link.Visible = visible; Link.Width = width; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        /// <summary>The live link made from this info.</summary>
        public BarItemLink Link { get; }
    }

    /// <summary>Ordered link infos; a change rebuilds the strip or menu that shows them.</summary>
    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        internal Action Changed;
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, LinkPersistInfo item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public partial class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A toolbar, main menu or status bar; its strip is made by the BarManager.</summary>
    public partial class Bar : Component
    {
        internal ToolStrip Strip;
        public Bar() { LinksPersistInfo.Changed = Refill; }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Visible is read only once, when the BarManager builds the strip; setting it later
        /// changes nothing on screen, whereas in DevExpress it shows or hides the bar.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int Offset { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public IEnumerable<BarItemLink> ItemLinks => LinksPersistInfo.Select(i => i.Link);
        internal void Refill() { if (Strip != null) BarItem.Fill(Strip.Items, LinksPersistInfo, Strip is MenuStrip); }
    }

    public partial class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    /// <summary>Panel that holds the strips docked on one side of the form.</summary>
    public partial class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal void Fit()
        {
            int h = 0;
            foreach (Control c in Controls) if (!(c.Tag is Bar b) || b.Visible) h += c.Height;
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = h; else Width = 0;
        }
    }

    public partial class BarDockControls : Collection<BarDockControl> { }

    /// <summary>
    /// Makes a MenuStrip for MainMenu, a StatusStrip for StatusBar and a ToolStrip for the other
    /// bars, and docks them in the dock controls of its Form (a form or user control).
    /// </summary>
    public partial class BarManager : DevExpress.XtraEditors.Container.ComponentEditorContainer, ISupportInitialize
    {
        bool built; int initCount; Control form;
        public BarManager() { }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// AllowCustomization, AllowShowToolbarsPopup and MaxItemId are stored and never read, so
        /// users cannot customize bars as DevExpress allows.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (form != null && initCount == 0) Build();
            }
        }
        public void BeginInit() => initCount++;
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Build(); } }

        public void SetPopupContextMenu(Control control, PopupMenuBase menu) => control.ContextMenuStrip = menu?.Menu;

        void Build()
        {
            // Build runs only once, so a bar added to Bars after that never gets a strip, whereas
            // DevExpress shows bars added at run time.
            if (built || form == null) return;
            built = true;
            var free = DockControls.Where(d => d.Dock == DockStyle.None).ToList();
            var order = Bars.OrderBy(b => b == MainMenu ? 0 : b == StatusBar ? 2 : 1).ThenBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
            foreach (var bar in Enumerable.Reverse(order))
            {
                var strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text ?? bar.BarName;
                strip.Visible = bar.Visible;
                // Right-aligned links need a stacking layout (a status strip lays out as a table).
                strip.LayoutStyle = bar.OptionsBar.MultiLine && !(strip is StatusStrip) ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
                strip.Dock = DockStyle.Top;
                strip.Tag = bar;
                bar.Strip = strip;
                bar.Refill();
                // Only the top and bottom sides are used: a bar docked Left, Right or Standalone
                // goes to the top, unlike DevExpress, which docks bars on every side and can float
                // them.
                var side = bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var host = DockControls.FirstOrDefault(d => d.Dock == side);
                if (host == null && free.Count > 0)
                {
                    host = free.FirstOrDefault(d => d.Name?.IndexOf(side.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? free[0];
                    free.Remove(host); host.Dock = side;
                }
                if (host == null) { strip.Dock = side; form.Controls.Add(strip); continue; }
                host.Controls.Add(strip);
                strip.SizeChanged += (s, e) => host.Fit();
                host.Fit();
            }
            foreach (var d in free) d.Visible = false;
        }
    }

    /// <summary>A context menu (ContextMenuStrip) made from LinksPersistInfo.</summary>
    public partial class PopupMenuBase : Component, ISupportInitialize
    {
        internal readonly ContextMenuStrip Menu = new ContextMenuStrip();
        public PopupMenuBase()
        {
            LinksPersistInfo.Changed = () => BarItem.Fill(Menu.Items, LinksPersistInfo, true);
            Menu.Opening += (s, e) => BeforePopup?.Invoke(this, e);
        }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public event CancelEventHandler BeforePopup;
        public void ShowPopup(Point screenPoint) => Menu.Show(screenPoint);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public partial class DockingOptions
    {
        public bool ShowCaptionOnMouseHover { get; set; }
    }

    /// <summary>Inert: the project creates no dock panels.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Form, MenuManager and the docking options are stored only; this stub docks no panels in
        /// the form, as a DevExpress DockManager would.
        /// </summary>
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class DockPanel : Panel { }
    public partial class VisibilityChangedEventArgs : EventArgs { }
}

namespace DevExpress.XtraBars.Docking2010
{
    public partial class DocumentManager : Component { }
}
