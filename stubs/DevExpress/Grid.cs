// Stand-in for DevExpress (XtraGrid): GridControl is a DataGridView; its GridView maps columns,
// options, row handles (= row indexes) and row/cell events onto it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DataGridView
    {
        BaseView mainView;
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
        }
        public BaseView MainView { get => mainView; set { mainView = value; value?.Attach(this); } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public NavigatorProps EmbeddedNavigator { get; } = new NavigatorProps();
        /// <summary>
        /// LookAndFeel and MenuManager are only held and never used in painting or menus, unlike
        /// DevExpress, where LookAndFeel selects the skin and paint style.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public void RefreshDataSource() => (mainView as GridView)?.RefreshData();
        public new object DataSource
        {
            get => base.DataSource;
            set { base.DataSource = value; AutoGenerateColumns = !(mainView is GridView v) || v.Columns.Count == 0; }
        }
        /// <summary>An enum value its type doesn't name shows as its number, as in DevExpress.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is Enum v && !Enum.IsDefined(v.GetType(), v)) { e.Value = v.ToString(); e.FormattingApplied = true; }
            base.OnCellFormatting(e);
        }
    }

    public partial class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Settings of the (not shown) record navigator.</summary>
    public partial class NavigatorProps
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public partial class GridSummaryItem { }
    public partial class GridColumnSummaryItem : GridSummaryItem { }
    public partial class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>One DataGridView column: FieldName is the bound property, Caption the header.</summary>
    public partial class GridColumn : Component
    {
        internal DataGridViewColumn Column;
        internal GridView View;
        string caption, fieldName; bool visible = true; int visibleIndex, width;
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Push(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Push(); } }
        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; Push(); View?.Order(); }
        }
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set { visibleIndex = value; visible = value >= 0; Push(); View?.Order(); }
        }
        public int Width { get => width; set { width = value; Push(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// Summary items are only collected here: no footer or summary values are shown, unlike
        /// DevExpress, which can show column totals in a footer.
        /// </summary>
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        internal DataGridViewColumn Build()
        {
            // Only a RepositoryItemCheckEdit changes the cell type here (to a check box); any
            // other ColumnEdit gives a plain text box column, unlike DevExpress, where the
            // column's ColumnEdit sets the in-place editor used for its cells.
            Column = ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            Column.Tag = this;
            Push();
            return Column;
        }

        void Push()
        {
            var c = Column;
            if (c == null) return;
            c.Name = Name ?? fieldName;
            c.DataPropertyName = fieldName;
            c.HeaderText = OptionsColumn.ShowCaption ? caption ?? fieldName : "";
            c.Visible = visible && visibleIndex >= 0;
            if (MinWidth > 2) c.MinimumWidth = MinWidth;
            if (width > 0) c.Width = Math.Max(width, c.MinimumWidth);
            c.ReadOnly = OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
            c.Resizable = OptionsColumn.AllowSize && !OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (OptionsColumn.AllowSort == DefaultBoolean.False) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            var st = c.DefaultCellStyle;
            st.Format = DisplayFormat.FormatString ?? "";
            var h = AppearanceCell.TextOptions.HAlignment;
            st.Alignment = h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            if (!AppearanceCell.ForeColor.IsEmpty) st.ForeColor = AppearanceCell.ForeColor;
            if (!AppearanceCell.BackColor.IsEmpty) st.BackColor = AppearanceCell.BackColor;
            if (AppearanceCell.Font != null) st.Font = AppearanceCell.Font;
        }
    }

    public partial class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Items.Add(c); view.Apply(); }
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); view.Apply(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.Apply(); }
        protected override void ClearItems() { base.ClearItems(); view.Apply(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public abstract partial class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        internal abstract void Attach(GridControl grid);
        public abstract void BeginInit();
        public abstract void EndInit();
    }

    public abstract partial class ColumnView : BaseView { }

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>Raised before a cell paints: change Appearance or DisplayText, or draw and set Handled.</summary>
    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public object CellValue { get; internal set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridBestFitMode { Default, Fast, Full }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    /// <summary>Options whose change the view shows at once.</summary>
    public abstract partial class ViewOptionsBase
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public partial class GridOptionsView : ViewOptionsBase
    {
        bool columnAutoWidth = true, showColumnHeaders = true, showIndicator = true;
        DefaultBoolean showHorizontalLines, showVerticalLines;
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public DefaultBoolean ShowHorizontalLines { get => showHorizontalLines; set => Set(ref showHorizontalLines, value); }
        public DefaultBoolean ShowVerticalLines { get => showVerticalLines; set => Set(ref showVerticalLines, value); }
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and ShowDetailButtons are only stored: this stub never
        /// shows a group panel, filter row or detail buttons, unlike DevExpress, where setting them
        /// shows those elements. ShowGroupPanel also defaults to false here, while DevExpress shows
        /// the group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
    }

    public partial class GridOptionsBehavior : ViewOptionsBase
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        /// <summary>
        /// Both behavior settings here are only stored and nothing reads them, unlike DevExpress,
        /// where they change how the cell editor and the vertical scroll bar act.
        /// </summary>
        public bool AutoSelectAllInEditor { get; set; }
        public bool SmartVertScrollBar { get; set; }
    }

    public partial class GridOptionsCustomization : ViewOptionsBase
    {
        bool allowColumnResizing = true, allowSort = true;
        public bool AllowColumnResizing { get => allowColumnResizing; set => Set(ref allowColumnResizing, value); }
        public bool AllowSort { get => allowSort; set => Set(ref allowSort, value); }
        /// <summary>
        /// AllowFilter is only stored and no filter UI exists in this stub, unlike DevExpress,
        /// where it controls whether users can filter by columns.
        /// </summary>
        public bool AllowFilter { get; set; }
    }

    public partial class GridOptionsHint
    {
        /// <summary>
        /// The hint settings are never read here, so no hints are shown, unlike DevExpress, which
        /// uses them to show cell and column header hints.
        /// </summary>
        public bool ShowCellHints { get; set; }
        public bool ShowColumnHeaderHints { get; set; }
    }

    public partial class GridOptionsMenu
    {
        /// <summary>
        /// Never read in this stub, so there is no column header menu, unlike DevExpress, where
        /// this setting turns that menu on or off.
        /// </summary>
        public bool EnableColumnMenu { get; set; }
    }

    public partial class GridOptionsSelection
    {
        /// <summary>
        /// Never read here: the focused cell and row keep the DataGridView selection look, unlike
        /// DevExpress, where these settings choose whether they get their own appearance.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        /// <summary>
        /// Only Row, EvenRow, HeaderPanel and Empty are mapped onto DataGridView styles by
        /// ApplyOptions; DevExpress has many more view appearances than these four.
        /// </summary>
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public partial class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e, rowHandle) { Column = column; CellValue = cellValue; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }

    /// <summary>Raised before a row header paints; a DisplayText set in Info is drawn in it.</summary>
    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Configures its GridControl (a DataGridView); a row handle is a row index.</summary>
    public partial class GridView : ColumnView
    {
        public const int InvalidRowHandle = int.MinValue;
        GridControl grid; int initCount, focusedRow = InvalidRowHandle;
        ScrollVisibility horz, vert;
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed = OptionsBehavior.Changed = OptionsCustomization.Changed = ApplyOptions;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridControl GridControl { get => grid; set => Attach(value); }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// These view settings are only stored and nothing in this stub reads them, unlike
        /// DevExpress, where they affect filtering, border, focus rectangle and scrolling.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; }
        public int RowHeight { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        /// <summary>
        /// Auto and Always both let DataGridView show a scroll bar only when it is needed; only
        /// Never removes it. In DevExpress, Always keeps the scroll bar shown at all times.
        /// </summary>
        public ScrollVisibility HorzScrollVisibility { get => horz; set { horz = value; ApplyOptions(); } }
        public ScrollVisibility VertScrollVisibility { get => vert; set { vert = value; ApplyOptions(); } }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler EndSorting;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public override void BeginInit() => initCount++;
        public override void EndInit() { if (--initCount <= 0) { initCount = 0; Apply(); } }

        internal override void Attach(GridControl g)
        {
            if (grid == g) return;
            grid = g;
            if (g == null) return;
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var col = e.ColumnIndex >= 0 ? g.Columns[e.ColumnIndex].Tag as GridColumn : null;
                var value = e.ColumnIndex >= 0 ? g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value : null;
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, col, value));
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            };
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.Sorted += (s, e) => EndSorting?.Invoke(this, e);
            g.CurrentCellChanged += (s, e) =>
            {
                int now = g.CurrentCell?.RowIndex ?? InvalidRowHandle;
                if (now == focusedRow) return;
                int prev = focusedRow; focusedRow = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            };
            g.CellValidating += (s, e) =>
            {
                // Raised only while the current cell is in edit mode and the handler is set; the
                // cell's formatted value becomes the event value, and a failed check cancels the
                // edit and sets the row's ErrorText.
                if (ValidatingEditor == null || !g.IsCurrentCellInEditMode) return;
                var a = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, a);
                e.Cancel = !a.Valid;
                g.Rows[e.RowIndex].ErrorText = a.Valid ? "" : a.ErrorText;
            };
            g.CellPainting += OnCellPainting;
            Apply();
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0)
            {
                if (CustomDrawRowIndicator == null) return;
                var a = new RowIndicatorCustomDrawEventArgs { RowHandle = e.RowIndex, Graphics = e.Graphics, Bounds = e.CellBounds };
                CustomDrawRowIndicator(this, a);
                if (a.Handled) { e.Handled = true; return; }
                if (a.Info.DisplayText == null) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor);
                e.Handled = true;
                return;
            }
            if (CustomDrawCell == null) return;
            var d = new RowCellCustomDrawEventArgs
            {
                RowHandle = e.RowIndex, Column = grid.Columns[e.ColumnIndex].Tag as GridColumn, CellValue = e.Value,
                DisplayText = Convert.ToString(e.FormattedValue), Graphics = e.Graphics, Bounds = e.CellBounds,
            };
            string text = d.DisplayText;
            CustomDrawCell(this, d);
            if (d.Handled) { e.Handled = true; return; }
            if (!d.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = d.Appearance.ForeColor;
            if (!d.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = d.Appearance.BackColor;
            if (d.Appearance.Font != null) e.CellStyle.Font = d.Appearance.Font;
            if (d.DisplayText == text) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            TextRenderer.DrawText(e.Graphics, d.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        /// <summary>Makes the grid's columns from Columns and applies the options.</summary>
        internal void Apply()
        {
            if (grid == null || initCount > 0) return;
            grid.Columns.Clear();
            foreach (var c in Columns) grid.Columns.Add(c.Build());
            grid.AutoGenerateColumns = Columns.Count == 0;
            Order();
            ApplyOptions();
        }

        internal void Order()
        {
            if (grid == null || initCount > 0) return;
            int i = 0;
            foreach (var c in Columns.Where(c => c.Column != null && grid.Columns.Contains(c.Column)).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                c.Column.DisplayIndex = i++;
        }

        void ApplyOptions()
        {
            var g = grid;
            if (g == null) return;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth >= 4) g.RowHeadersWidth = IndicatorWidth;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal
                : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            if (!OptionsCustomization.AllowSort) foreach (DataGridViewColumn c in g.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            // As in DevExpress, a row is never lower than its text.
            if (RowHeight > 0) g.RowTemplate.Height = Math.Max(RowHeight, g.Font.Height + 4);
            if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = ColumnPanelRowHeight; }
            g.ScrollBars = (horz == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Horizontal) | (vert == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Vertical);
            Style(g.DefaultCellStyle, Appearance.Row);
            Style(g.AlternatingRowsDefaultCellStyle, Appearance.EvenRow);
            if (Appearance.HeaderPanel.Font != null || !Appearance.HeaderPanel.BackColor.IsEmpty || !Appearance.HeaderPanel.ForeColor.IsEmpty)
            {
                g.EnableHeadersVisualStyles = false;
                Style(g.ColumnHeadersDefaultCellStyle, Appearance.HeaderPanel);
            }
            if (!Appearance.Empty.BackColor.IsEmpty) g.BackgroundColor = Appearance.Empty.BackColor;
        }

        static void Style(DataGridViewCellStyle s, AppearanceObject a)
        {
            if (!a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Font != null) s.Font = a.Font;
        }

        public int RowCount => grid?.Rows.Count ?? 0;

        public int FocusedRowHandle
        {
            // A row handle is just the DataGridView row index here, so there are no negative
            // group-row handles, unlike DevExpress, where grouped views use them.
            get => grid?.CurrentCell?.RowIndex ?? InvalidRowHandle;
            set
            {
                // A handle outside 0..Rows.Count-1 is ignored here, and so is a row with no
                // visible cell, since focus moves by making that row's first visible cell current.
                if (grid == null || value < 0 || value >= grid.Rows.Count) return;
                var cell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) grid.CurrentCell = cell;
            }
        }

        public int[] GetSelectedRows()
        {
            if (grid == null) return new int[0];
            var rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex));
            return rows.Where(i => i >= 0).Distinct().OrderBy(i => i).ToArray();
        }

        /// <summary>The data item shown in the row (a DataRowView for a DataTable).</summary>
        public object GetRow(int rowHandle) =>
            grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count ? grid.Rows[rowHandle].DataBoundItem : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            if (item is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName)) return drv[fieldName];
            var prop = item == null || item is DataRowView ? null : TypeDescriptor.GetProperties(item)[fieldName];
            if (prop != null) return prop.GetValue(item);
            var col = Columns.FirstOrDefault(c => c.FieldName == fieldName)?.Column;
            return col != null && grid != null && col.DataGridView == grid && rowHandle >= 0 && rowHandle < grid.Rows.Count ? grid.Rows[rowHandle].Cells[col.Index].Value : null;
        }

        /// <summary>Shows the data source again (after its list changed).</summary>
        public void RefreshData()
        {
            if (grid == null) return;
            var ds = grid.DataSource;
            if (ds is BindingSource bs) bs.ResetBindings(false);
            else if (ds != null && grid.BindingContext?[ds] is CurrencyManager cm) cm.Refresh();
            else { grid.DataSource = null; grid.DataSource = ds; }
            grid.Invalidate();
        }

        public void BestFitColumns()
        {
            if (grid == null) return;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) c.Width = Math.Max(c.MinimumWidth, c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true));
        }
    }
}
