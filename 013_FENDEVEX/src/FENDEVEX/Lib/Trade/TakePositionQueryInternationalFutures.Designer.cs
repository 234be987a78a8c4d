#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FENDEVEX.Biz.Services;
using Newtonsoft.Json.Linq;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;

#endregion Using

namespace FENDEVEX.Lib.Trade
{
    public partial class TakePositionQueryInternationalFutures : DevExpress.XtraEditors.XtraUserControl
        , IUserControlManager
        , IDelegateManager
        , FENDEVEX.Biz.Services.IDataSourceChangedObserver
        , FENDEVEX.Hosting.IRefreshProvider
        , FENDEVEX.Hosting.IUIStyleRender
    {
        /// <summary>
        /// Every control name, resource key and designer property name in this file is looked up
        /// through this method by integer id, so each id must stay paired with the member it names.
        /// Changing an id renames the control and breaks its localised resource binding.
        /// </summary>
        private static string ResourceKey(int id)
        {
            return StringResources.StringLookup.X1qpsM39SSe(id);
        }

        /// <summary>
        /// Child controls are created, then their init and layout are suspended before any property
        /// is set, and resumed only at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakePositionQueryInternationalFutures));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            totalTabPage = new DevExpress.XtraTab.XtraTabPage();
            totalGridControl = new DevExpress.XtraGrid.GridControl();
            totalGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            detailTabPage = new DevExpress.XtraTab.XtraTabPage();
            detailGridControl = new DevExpress.XtraGrid.GridControl();
            detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            fastButton = new FastButton();
            popupMenu = new DevExpress.XtraBars.PopupMenu();
            barButtonItem0 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            takeAllPositionsItem = new DevExpress.XtraBars.BarButtonItem();
            totalRowActionItem = new DevExpress.XtraBars.BarButtonItem();
            noOpItem = new DevExpress.XtraBars.BarButtonItem();
            stopLossRowActionItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            fitColumnsItem = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            totalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)totalGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)totalGridView).BeginInit();
            detailTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)detailGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)detailGridView).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl).BeginInit();
            panelControl.SuspendLayout();
            SuspendLayout();
            //
            // tabControl
            //
            resources.ApplyResources(tabControl, ResourceKey(193172));
            resources.ApplyResources(serializableAppearanceObject1, ResourceKey(170206));
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            resources.ApplyResources(serializableAppearanceObject2, ResourceKey(170268));
            serializableAppearanceObject2.Options.UseForeColor = true;
            resources.ApplyResources(serializableAppearanceObject3, ResourceKey(170330));
            serializableAppearanceObject3.Options.UseForeColor = true;
            resources.ApplyResources(serializableAppearanceObject4, ResourceKey(170392));
            serializableAppearanceObject4.Options.UseForeColor = true;
            resources.ApplyResources(serializableAppearanceObject5, ResourceKey(193198));
            serializableAppearanceObject5.Options.UseForeColor = true;
            resources.ApplyResources(serializableAppearanceObject6, ResourceKey(193260));
            tabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(ResourceKey(193322)),
                    resources.GetString(ResourceKey(193388)),
                    (int)resources.GetObject(ResourceKey(193456)),
                    (bool)resources.GetObject(ResourceKey(193524)),
                    (bool)resources.GetObject(ResourceKey(193592)),
                    editorButtonImageOptions1,
                    serializableAppearanceObject1,
                    resources.GetString(ResourceKey(193660)),
                    resources.GetString(ResourceKey(193728)),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject(ResourceKey(193796))),
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(ResourceKey(193864)),
                    resources.GetString(ResourceKey(193932)),
                    (int)resources.GetObject(ResourceKey(194000)),
                    (bool)resources.GetObject(ResourceKey(194070)),
                    (bool)resources.GetObject(ResourceKey(194140)),
                    editorButtonImageOptions2,
                    serializableAppearanceObject2,
                    resources.GetString(ResourceKey(194210)),
                    resources.GetString(ResourceKey(194280)),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject(ResourceKey(194350))),
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(ResourceKey(194420)),
                    resources.GetString(ResourceKey(194490)),
                    (int)resources.GetObject(ResourceKey(194560)),
                    (bool)resources.GetObject(ResourceKey(194630)),
                    (bool)resources.GetObject(ResourceKey(194700)),
                    editorButtonImageOptions3,
                    serializableAppearanceObject3,
                    resources.GetString(ResourceKey(194770)),
                    resources.GetString(ResourceKey(194840)),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject(ResourceKey(194910))),
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(ResourceKey(194980)),
                    resources.GetString(ResourceKey(195050)),
                    (int)resources.GetObject(ResourceKey(195120)),
                    (bool)resources.GetObject(ResourceKey(195190)),
                    (bool)resources.GetObject(ResourceKey(195260)),
                    editorButtonImageOptions4,
                    serializableAppearanceObject4,
                    resources.GetString(ResourceKey(195330)),
                    resources.GetString(ResourceKey(195400)),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject(ResourceKey(195470))),
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(ResourceKey(195540)),
                    resources.GetString(ResourceKey(195610)),
                    (int)resources.GetObject(ResourceKey(195680)),
                    (bool)resources.GetObject(ResourceKey(195750)),
                    (bool)resources.GetObject(ResourceKey(195820)),
                    editorButtonImageOptions5,
                    serializableAppearanceObject5,
                    resources.GetString(ResourceKey(195890)),
                    resources.GetString(ResourceKey(195960)),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject(ResourceKey(196030))),
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(ResourceKey(196100)),
                    resources.GetString(ResourceKey(196170)),
                    (int)resources.GetObject(ResourceKey(196240)),
                    (bool)resources.GetObject(ResourceKey(196310)),
                    (bool)resources.GetObject(ResourceKey(196380)),
                    editorButtonImageOptions6,
                    serializableAppearanceObject6,
                    resources.GetString(ResourceKey(196450)),
                    resources.GetObject(ResourceKey(196520)),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject(ResourceKey(196590)))});
            tabControl.Name = ResourceKey(193172);
            tabControl.SelectedTabPage = totalTabPage;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { totalTabPage, detailTabPage, tabPage2 });
            tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(OnTabControlSelectedPageChanged);
            tabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(OnTabControlCustomHeaderButtonClick);
            //
            // totalTabPage
            //
            resources.ApplyResources(totalTabPage, ResourceKey(196660));
            totalTabPage.Controls.Add(totalGridControl);
            totalTabPage.Name = ResourceKey(196660);
            //
            // totalGridControl
            //
            resources.ApplyResources(totalGridControl, ResourceKey(196696));
            totalGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString(ResourceKey(196732));
            totalGridControl.EmbeddedNavigator.AccessibleName = resources.GetString(ResourceKey(196848));
            totalGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject(ResourceKey(196950));
            totalGridControl.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject(ResourceKey(197068));
            totalGridControl.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject(ResourceKey(197154));
            totalGridControl.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject(ResourceKey(197258));
            totalGridControl.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject(ResourceKey(197374));
            totalGridControl.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject(ResourceKey(197462));
            totalGridControl.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject(ResourceKey(197558));
            totalGridControl.EmbeddedNavigator.ToolTip = resources.GetString(ResourceKey(197656));
            totalGridControl.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject(ResourceKey(197744));
            totalGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString(ResourceKey(197848));
            totalGridControl.MainView = totalGridView;
            totalGridControl.Name = ResourceKey(196696);
            totalGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { totalGridView });
            totalGridControl.Click += new System.EventHandler(OnTotalGridControlClick);
            totalGridControl.MouseClick += new System.Windows.Forms.MouseEventHandler(OnTotalGridControlMouseClick);
            //
            // totalGridView
            //
            totalGridView.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject(ResourceKey(197946));
            totalGridView.Appearance.HeaderPanel.FontSizeDelta = (int)resources.GetObject(ResourceKey(198032));
            totalGridView.Appearance.HeaderPanel.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(198136));
            totalGridView.Appearance.HeaderPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(198242));
            totalGridView.Appearance.HeaderPanel.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(198344));
            totalGridView.Appearance.HeaderPanel.Options.UseFont = true;
            totalGridView.Appearance.Row.Font = (System.Drawing.Font)resources.GetObject(ResourceKey(198432));
            totalGridView.Appearance.Row.FontSizeDelta = (int)resources.GetObject(ResourceKey(198502));
            totalGridView.Appearance.Row.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(198590));
            totalGridView.Appearance.Row.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(198680));
            totalGridView.Appearance.Row.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(198766));
            totalGridView.Appearance.Row.Options.UseFont = true;
            totalGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(totalGridView, ResourceKey(198838));
            totalGridView.ColumnPanelRowHeight = 25;
            totalGridView.FixedLineWidth = 1;
            totalGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            totalGridView.GridControl = totalGridControl;
            totalGridView.IndicatorWidth = 25;
            totalGridView.Name = ResourceKey(198838);
            totalGridView.OptionsBehavior.Editable = false;
            totalGridView.OptionsCustomization.AllowFilter = false;
            totalGridView.OptionsCustomization.AllowSort = false;
            totalGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            totalGridView.OptionsView.ColumnAutoWidth = false;
            totalGridView.OptionsView.ShowGroupPanel = false;
            totalGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            totalGridView.OptionsView.ShowIndicator = false;
            totalGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            totalGridView.RowHeight = 25;
            totalGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(OnTotalGridViewRowCellClick);
            totalGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(OnTotalGridViewCustomDrawCell);
            totalGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnTotalGridViewFocusedRowChanged);
            totalGridView.DoubleClick += new System.EventHandler(OnTotalGridViewDoubleClick);
            //
            // detailTabPage
            //
            resources.ApplyResources(detailTabPage, ResourceKey(198868));
            detailTabPage.Controls.Add(detailGridControl);
            detailTabPage.Name = ResourceKey(198868);
            //
            // detailGridControl
            //
            resources.ApplyResources(detailGridControl, ResourceKey(198906));
            detailGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString(ResourceKey(198944));
            detailGridControl.EmbeddedNavigator.AccessibleName = resources.GetString(ResourceKey(199062));
            detailGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject(ResourceKey(199166));
            detailGridControl.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject(ResourceKey(199286));
            detailGridControl.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject(ResourceKey(199374));
            detailGridControl.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject(ResourceKey(199480));
            detailGridControl.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject(ResourceKey(199598));
            detailGridControl.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject(ResourceKey(199688));
            detailGridControl.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject(ResourceKey(199786));
            detailGridControl.EmbeddedNavigator.ToolTip = resources.GetString(ResourceKey(199886));
            detailGridControl.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject(ResourceKey(199976));
            detailGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString(ResourceKey(200082));
            detailGridControl.MainView = detailGridView;
            detailGridControl.Name = ResourceKey(198906);
            detailGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { detailGridView });
            detailGridControl.MouseClick += new System.Windows.Forms.MouseEventHandler(OnDetailGridControlMouseClick);
            //
            // detailGridView
            //
            detailGridView.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject(ResourceKey(200182));
            detailGridView.Appearance.HeaderPanel.FontSizeDelta = (int)resources.GetObject(ResourceKey(200270));
            detailGridView.Appearance.HeaderPanel.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(200376));
            detailGridView.Appearance.HeaderPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(200484));
            detailGridView.Appearance.HeaderPanel.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(200588));
            detailGridView.Appearance.HeaderPanel.Options.UseFont = true;
            detailGridView.Appearance.Row.Font = (System.Drawing.Font)resources.GetObject(ResourceKey(200678));
            detailGridView.Appearance.Row.FontSizeDelta = (int)resources.GetObject(ResourceKey(200750));
            detailGridView.Appearance.Row.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(200840));
            detailGridView.Appearance.Row.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(200932));
            detailGridView.Appearance.Row.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(201020));
            detailGridView.Appearance.Row.Options.UseFont = true;
            detailGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(detailGridView, ResourceKey(201094));
            detailGridView.ColumnPanelRowHeight = 25;
            detailGridView.FixedLineWidth = 1;
            detailGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            detailGridView.GridControl = detailGridControl;
            detailGridView.IndicatorWidth = 25;
            detailGridView.Name = ResourceKey(201094);
            detailGridView.OptionsBehavior.Editable = false;
            detailGridView.OptionsCustomization.AllowFilter = false;
            detailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            detailGridView.OptionsView.ColumnAutoWidth = false;
            detailGridView.OptionsView.ShowGroupPanel = false;
            detailGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            detailGridView.OptionsView.ShowIndicator = false;
            detailGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            detailGridView.RowHeight = 25;
            detailGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(OnDetailGridViewCustomDrawCell);
            detailGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnDetailGridViewFocusedRowChanged);
            detailGridView.Click += new System.EventHandler(OnDetailGridViewClick);
            detailGridView.DoubleClick += new System.EventHandler(OnDetailGridViewDoubleClick);
            //
            // tabPage2
            //
            resources.ApplyResources(tabPage2, ResourceKey(201126));
            tabPage2.Controls.Add(gridControl2);
            tabPage2.Name = ResourceKey(201126);
            //
            // gridControl2
            //
            resources.ApplyResources(gridControl2, ResourceKey(201184));
            gridControl2.EmbeddedNavigator.AccessibleDescription = resources.GetString(ResourceKey(201242));
            gridControl2.EmbeddedNavigator.AccessibleName = resources.GetString(ResourceKey(201380));
            gridControl2.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject(ResourceKey(201504));
            gridControl2.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject(ResourceKey(201644));
            gridControl2.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject(ResourceKey(201752));
            gridControl2.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject(ResourceKey(201878));
            gridControl2.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject(ResourceKey(202016));
            gridControl2.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject(ResourceKey(202126));
            gridControl2.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject(ResourceKey(202244));
            gridControl2.EmbeddedNavigator.ToolTip = resources.GetString(ResourceKey(202364));
            gridControl2.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject(ResourceKey(202474));
            gridControl2.EmbeddedNavigator.ToolTipTitle = resources.GetString(ResourceKey(202600));
            gridControl2.MainView = gridView2;
            gridControl2.Name = ResourceKey(201184);
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            gridControl2.MouseClick += new System.Windows.Forms.MouseEventHandler(OnGridControl2MouseClick);
            //
            // gridView2
            //
            gridView2.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject(ResourceKey(202720));
            gridView2.Appearance.HeaderPanel.FontSizeDelta = (int)resources.GetObject(ResourceKey(202828));
            gridView2.Appearance.HeaderPanel.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(202954));
            gridView2.Appearance.HeaderPanel.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(203082));
            gridView2.Appearance.HeaderPanel.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(203206));
            gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            gridView2.Appearance.Row.Font = (System.Drawing.Font)resources.GetObject(ResourceKey(203316));
            gridView2.Appearance.Row.FontSizeDelta = (int)resources.GetObject(ResourceKey(203408));
            gridView2.Appearance.Row.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(203518));
            gridView2.Appearance.Row.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(203630));
            gridView2.Appearance.Row.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(203738));
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(gridView2, ResourceKey(203832));
            gridView2.ColumnPanelRowHeight = 25;
            gridView2.FixedLineWidth = 1;
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.GridControl = gridControl2;
            gridView2.IndicatorWidth = 25;
            gridView2.Name = ResourceKey(203832);
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsCustomization.AllowFilter = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            gridView2.RowHeight = 25;
            //
            // simpleButton1
            //
            resources.ApplyResources(simpleButton1, ResourceKey(77844));
            simpleButton1.Name = ResourceKey(77844);
            simpleButton1.Tag = ResourceKey(77844);
            //
            // simpleButton2
            //
            resources.ApplyResources(simpleButton2, ResourceKey(77470));
            simpleButton2.Name = ResourceKey(77470);
            simpleButton2.Tag = ResourceKey(77470);
            //
            // simpleButton3
            //
            resources.ApplyResources(simpleButton3, ResourceKey(78218));
            simpleButton3.Name = ResourceKey(78218);
            simpleButton3.Tag = ResourceKey(78218);
            //
            // simpleButton4
            //
            resources.ApplyResources(simpleButton4, ResourceKey(78602));
            simpleButton4.Name = ResourceKey(78602);
            simpleButton4.Tag = ResourceKey(78602);
            //
            // simpleButton5
            //
            resources.ApplyResources(simpleButton5, ResourceKey(78966));
            simpleButton5.Name = ResourceKey(78966);
            simpleButton5.Tag = ResourceKey(78966);
            //
            // fastButton
            //
            resources.ApplyResources(fastButton, ResourceKey(203884));
            fastButton.Name = ResourceKey(203884);
            //
            // popupMenu
            //
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem0),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem2),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem3),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem10),
                new DevExpress.XtraBars.LinkPersistInfo(takeAllPositionsItem),
                new DevExpress.XtraBars.LinkPersistInfo(totalRowActionItem),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, noOpItem, false),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, stopLossRowActionItem, false),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem8),
                new DevExpress.XtraBars.LinkPersistInfo(fitColumnsItem)});
            popupMenu.Manager = barManager;
            popupMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)resources.GetObject(ResourceKey(3074));
            popupMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(3198));
            popupMenu.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(3324));
            popupMenu.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(3446));
            popupMenu.Name = ResourceKey(3554);
            popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(OnPopupMenuBeforePopup);
            //
            // barButtonItem0
            //
            resources.ApplyResources(barButtonItem0, ResourceKey(77114));
            barButtonItem0.Id = 0;
            barButtonItem0.Name = ResourceKey(77114);
            barButtonItem0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarButtonItem0Click);
            //
            // barButtonItem1
            //
            resources.ApplyResources(barButtonItem1, ResourceKey(203910));
            barButtonItem1.Id = 1;
            barButtonItem1.Name = ResourceKey(203910);
            barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarButtonItem1Click);
            //
            // barButtonItem2
            //
            resources.ApplyResources(barButtonItem2, ResourceKey(203928));
            barButtonItem2.Id = 2;
            barButtonItem2.Name = ResourceKey(203928);
            barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarButtonItem2Click);
            //
            // barButtonItem3
            //
            resources.ApplyResources(barButtonItem3, ResourceKey(203946));
            barButtonItem3.Id = 3;
            barButtonItem3.Name = ResourceKey(203946);
            barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarButtonItem3Click);
            //
            // barButtonItem10
            //
            resources.ApplyResources(barButtonItem10, ResourceKey(203964));
            barButtonItem10.Id = 10;
            barButtonItem10.Name = ResourceKey(203964);
            barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarButtonItem10Click);
            //
            // takeAllPositionsItem
            //
            resources.ApplyResources(takeAllPositionsItem, ResourceKey(203994));
            takeAllPositionsItem.Id = 4;
            takeAllPositionsItem.Name = ResourceKey(203994);
            takeAllPositionsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnTakeAllPositionsClick);
            //
            // totalRowActionItem
            //
            resources.ApplyResources(totalRowActionItem, ResourceKey(204032));
            totalRowActionItem.Id = 5;
            totalRowActionItem.Name = ResourceKey(204032);
            totalRowActionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnTotalRowActionClick);
            //
            // noOpItem
            //
            resources.ApplyResources(noOpItem, ResourceKey(204090));
            noOpItem.Id = 6;
            noOpItem.Name = ResourceKey(204090);
            noOpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnNoOpClick);
            //
            // stopLossRowActionItem
            //
            resources.ApplyResources(stopLossRowActionItem, ResourceKey(204154));
            stopLossRowActionItem.Id = 7;
            stopLossRowActionItem.Name = ResourceKey(204154);
            stopLossRowActionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnStopLossRowActionClick);
            //
            // barButtonItem8
            //
            resources.ApplyResources(barButtonItem8, ResourceKey(204218));
            barButtonItem8.Id = 8;
            barButtonItem8.Name = ResourceKey(204218);
            barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBarButtonItem8Click);
            //
            // fitColumnsItem
            //
            resources.ApplyResources(fitColumnsItem, ResourceKey(192216));
            fitColumnsItem.Id = 9;
            fitColumnsItem.Name = ResourceKey(192216);
            fitColumnsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FitGridColumns);
            //
            // barManager
            //
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barButtonItem0,
                barButtonItem1,
                barButtonItem2,
                barButtonItem3,
                takeAllPositionsItem,
                totalRowActionItem,
                noOpItem,
                stopLossRowActionItem,
                barButtonItem8,
                fitColumnsItem,
                barButtonItem10});
            barManager.MaxItemId = 11;
            //
            // barDockControlTop
            //
            resources.ApplyResources(barDockControlTop, ResourceKey(6976));
            barDockControlTop.Appearance.FontSizeDelta = (int)resources.GetObject(ResourceKey(7014));
            barDockControlTop.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(7102));
            barDockControlTop.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(7192));
            barDockControlTop.Appearance.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(7278));
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Manager = barManager;
            //
            // barDockControlBottom
            //
            resources.ApplyResources(barDockControlBottom, ResourceKey(7350));
            barDockControlBottom.Appearance.FontSizeDelta = (int)resources.GetObject(ResourceKey(7394));
            barDockControlBottom.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(7488));
            barDockControlBottom.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(7584));
            barDockControlBottom.Appearance.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(7676));
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Manager = barManager;
            //
            // barDockControlLeft
            //
            resources.ApplyResources(barDockControlLeft, ResourceKey(7754));
            barDockControlLeft.Appearance.FontSizeDelta = (int)resources.GetObject(ResourceKey(7794));
            barDockControlLeft.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(7884));
            barDockControlLeft.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(7976));
            barDockControlLeft.Appearance.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(8064));
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Manager = barManager;
            //
            // barDockControlRight
            //
            resources.ApplyResources(barDockControlRight, ResourceKey(8138));
            barDockControlRight.Appearance.FontSizeDelta = (int)resources.GetObject(ResourceKey(8180));
            barDockControlRight.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(8272));
            barDockControlRight.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(8366));
            barDockControlRight.Appearance.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(8456));
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Manager = barManager;
            //
            // panelControl
            //
            resources.ApplyResources(panelControl, ResourceKey(204264));
            panelControl.Appearance.BackColor = (System.Drawing.Color)resources.GetObject(ResourceKey(204286));
            panelControl.Appearance.FontSizeDelta = (int)resources.GetObject(ResourceKey(204350));
            panelControl.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(ResourceKey(204422));
            panelControl.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(ResourceKey(204496));
            panelControl.Appearance.Image = (System.Drawing.Image)resources.GetObject(ResourceKey(204566));
            panelControl.Appearance.Options.UseBackColor = true;
            panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl.Controls.Add(fastButton);
            panelControl.Controls.Add(tabControl);
            panelControl.Name = ResourceKey(204264);
            //
            // TakePositionQueryInternationalFutures
            //
            resources.ApplyResources(this, ResourceKey(1568));
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = ResourceKey(204622);
            Load += new System.EventHandler(OnControlLoad);
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            totalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)totalGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)totalGridView).EndInit();
            detailTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)detailGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)detailGridView).EndInit();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl).EndInit();
            panelControl.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
