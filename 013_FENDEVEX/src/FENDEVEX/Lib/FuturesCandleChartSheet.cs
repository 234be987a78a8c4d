/*
 * Builds the chart sheet's designer layout: an empty-table candle chart, a hidden toolbar,
 * handler-wired popup menus and an info panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
namespace FENDEVEX.Lib
{
	public partial class FuturesCandleChartSheet : XtraUserControl, ICmdArgsExecutor, ICandleChartProvider, IMessageReceiver, IUIActiveEvent, IRefreshProvider, ISearchProvider, System.IDisposable, IClearBeforeDispose, ICmdArgsRecorder
	{
		/// <summary>
		/// Builds nothing unless StringLookup.IsEnabled(952) is true; layout is suspended until
		/// every property is set, then performed once.
		/// </summary>
		private void InitializeComponent()
		{
			if (StringResources.StringLookup.IsEnabled(952))
			{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(System.Type.GetTypeFromHandle(App.MetadataTokens.MetadataResolver.GetRuntimeTypeHandle(33554514)));
				ML.Common.Data.MyDataTable dataSource = new ML.Common.Data.MyDataTable();
				this.lobster = new LobsterNet.Lobster();
				this.barManager = new DevExpress.XtraBars.BarManager(this.components);
				this.barTools = new DevExpress.XtraBars.Bar();
				this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
				this.barButtonItem0 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItemDrawLine = new DevExpress.XtraBars.BarButtonItem();
				this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
				this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
				this.barCheckItem16 = new DevExpress.XtraBars.BarCheckItem();
				this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItemReLoadControl = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItemOrderByLine = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItemAlarm = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
				this.barSubItemMultiContracts = new DevExpress.XtraBars.BarSubItem();
				this.barSubItemMultiPeriods = new DevExpress.XtraBars.BarSubItem();
				this.bbiPlaceOrder = new DevExpress.XtraBars.BarButtonItem();
				this.barSubItem34 = new DevExpress.XtraBars.BarSubItem();
				this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
				this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
				this.barSubItem41 = new DevExpress.XtraBars.BarSubItem();
				this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
				this.popupMenuMain = new DevExpress.XtraBars.PopupMenu(this.components);
				this.panelControlInfo = new DevExpress.XtraEditors.PanelControl();
				this.linkLabelOrder = new System.Windows.Forms.LinkLabel();
				this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
				this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
				this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenu5 = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenu6 = new DevExpress.XtraBars.PopupMenu(this.components);
				this.popupMenu7 = new DevExpress.XtraBars.PopupMenu(this.components);
				((System.ComponentModel.ISupportInitialize)this.barManager).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenuMain).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.panelControlInfo).BeginInit();
				this.panelControlInfo.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.popupMenu1).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu2).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu3).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu4).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu5).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu6).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu7).BeginInit();
				base.SuspendLayout();
				componentResourceManager.ApplyResources(this.lobster, StringResources.StringLookup.GetString(20238));
				this.lobster.CandleTBMargin = 12;
				this.lobster.CanMoveShape = false;
				this.lobster.CanResizeH = true;
				this.lobster.CanResizeV = true;
				dataSource.PrimaryKey = null;
				this.lobster.DataSource = dataSource;
				this.lobster.DisplaySuperTitle = true;
				this.lobster.DrawContractBorderLine = false;
				this.lobster.ExchangedId = null;
				this.lobster.FieldClose = StringResources.StringLookup.GetString(19426);
				this.lobster.FieldContractCode = StringResources.StringLookup.GetString(19490);
				this.lobster.FieldHigh = StringResources.StringLookup.GetString(19440);
				this.lobster.FieldLow = StringResources.StringLookup.GetString(19452);
				this.lobster.FieldOpen = StringResources.StringLookup.GetString(19414);
				this.lobster.FieldOpenInterest = StringResources.StringLookup.GetString(19462);
				this.lobster.FieldStartTime = StringResources.StringLookup.GetString(20256);
				this.lobster.FieldVol = StringResources.StringLookup.GetString(19602);
				this.lobster.FirstVisibleRecord = 0;
				this.lobster.HideCurrentDivFlag = false;
				this.lobster.HideIndSelectBtn = false;
				this.lobster.InitRightEmptyWidth = 40;
				this.lobster.isHand = false;
				this.lobster.IsShift = false;
				this.lobster.LastVisibleRecord = 0;
				this.lobster.LeftYScaleMinWidth = 55;
				this.lobster.LeftYScaleWidth = 55;
				this.lobster.Name = StringResources.StringLookup.GetString(20238);
				this.lobster.RightYScaleWidth = 0;
				this.lobster.ScrollAddSpeed = false;
				this.lobster.SelectedPlot = null;
				this.lobster.ShowCrossHair = false;
				this.lobster.StopEvent_MouseMove = false;
				this.lobster.StopJudgeIndSelectBtn = true;
				this.lobster.UseLongTipOnXScale = false;
				this.lobster.XScalePixel = 0f;
				this.lobster.XScaleType = LobsterNet.Enums.XScaleType.Normal;
				this.lobster.ZoomType = 0;
				this.lobster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lobster_MouseUp);
				this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[]
				{
					this.barTools
				});
				this.barManager.DockControls.Add(this.barDockControlTop);
				this.barManager.DockControls.Add(this.barDockControlBottom);
				this.barManager.DockControls.Add(this.barDockControlLeft);
				this.barManager.DockControls.Add(this.barDockControlRight);
				this.barManager.Form = this;
				this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[]
				{
					this.barButtonItem0,
					this.barButtonItem1,
					this.barButtonItemDrawLine,
					this.barSubItem3,
					this.barButtonItem15,
					this.barCheckItem16,
					this.barButtonItem18,
					this.barButtonItem19,
					this.barButtonItem20,
					this.barButtonItem21,
					this.barButtonItem22,
					this.barButtonItem23,
					this.barButtonItem24,
					this.barButtonItemReLoadControl,
					this.barButtonItemOrderByLine,
					this.barButtonItemAlarm,
					this.barButtonItem28,
					this.barButtonItem29,
					this.barButtonItem30,
					this.barButtonItem31,
					this.barSubItemMultiContracts,
					this.barSubItemMultiPeriods,
					this.bbiPlaceOrder,
					this.barSubItem34,
					this.barButtonItem35,
					this.barButtonItem36,
					this.barSubItem41,
					this.barButtonItem37,
					this.barButtonItem38,
					this.barButtonItem39,
					this.barButtonItem40
				});
				this.barManager.MaxItemId = 41;
				this.barTools.BarName = StringResources.StringLookup.GetString(6944);
				this.barTools.DockCol = 0;
				this.barTools.DockRow = 0;
				this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
				componentResourceManager.ApplyResources(this.barTools, StringResources.StringLookup.GetString(6958));
				this.barTools.Visible = false;
				componentResourceManager.ApplyResources(this.barDockControlTop, StringResources.StringLookup.GetString(6976));
				this.barDockControlTop.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7014));
				this.barDockControlTop.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7102));
				this.barDockControlTop.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7192));
				this.barDockControlTop.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7278));
				this.barDockControlTop.CausesValidation = false;
				this.barDockControlTop.Manager = this.barManager;
				componentResourceManager.ApplyResources(this.barDockControlBottom, StringResources.StringLookup.GetString(7350));
				this.barDockControlBottom.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7394));
				this.barDockControlBottom.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7488));
				this.barDockControlBottom.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7584));
				this.barDockControlBottom.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7676));
				this.barDockControlBottom.CausesValidation = false;
				this.barDockControlBottom.Manager = this.barManager;
				componentResourceManager.ApplyResources(this.barDockControlLeft, StringResources.StringLookup.GetString(7754));
				this.barDockControlLeft.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7794));
				this.barDockControlLeft.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7884));
				this.barDockControlLeft.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(7976));
				this.barDockControlLeft.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8064));
				this.barDockControlLeft.CausesValidation = false;
				this.barDockControlLeft.Manager = this.barManager;
				componentResourceManager.ApplyResources(this.barDockControlRight, StringResources.StringLookup.GetString(8138));
				this.barDockControlRight.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8180));
				this.barDockControlRight.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8272));
				this.barDockControlRight.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8366));
				this.barDockControlRight.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8456));
				this.barDockControlRight.CausesValidation = false;
				this.barDockControlRight.Manager = this.barManager;
				componentResourceManager.ApplyResources(this.barButtonItem0, StringResources.StringLookup.GetString(20282));
				this.barButtonItem0.Id = 0;
				this.barButtonItem0.Name = StringResources.StringLookup.GetString(20282);
				this.barButtonItem0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem0_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem1, StringResources.StringLookup.GetString(20346));
				this.barButtonItem1.Id = 1;
				this.barButtonItem1.Name = StringResources.StringLookup.GetString(20346);
				this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItemDrawLine, StringResources.StringLookup.GetString(20416));
				this.barButtonItemDrawLine.Id = 2;
				this.barButtonItemDrawLine.Name = StringResources.StringLookup.GetString(20416);
				this.barButtonItemDrawLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDrawLine_ItemClick);
				componentResourceManager.ApplyResources(this.barSubItem3, StringResources.StringLookup.GetString(20462));
				this.barSubItem3.Id = 3;
				this.barSubItem3.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(20524));
				this.barSubItem3.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(20686));
				this.barSubItem3.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(20850));
				this.barSubItem3.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(21010));
				this.barSubItem3.Name = StringResources.StringLookup.GetString(20462);
				componentResourceManager.ApplyResources(this.barButtonItem15, StringResources.StringLookup.GetString(21156));
				this.barButtonItem15.Id = 15;
				this.barButtonItem15.Name = StringResources.StringLookup.GetString(21156);
				this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
				componentResourceManager.ApplyResources(this.barCheckItem16, StringResources.StringLookup.GetString(21218));
				this.barCheckItem16.Id = 16;
				this.barCheckItem16.Name = StringResources.StringLookup.GetString(21218);
				this.barCheckItem16.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem16_CheckedChanged);
				componentResourceManager.ApplyResources(this.barButtonItem18, StringResources.StringLookup.GetString(21298));
				this.barButtonItem18.Id = 18;
				this.barButtonItem18.Name = StringResources.StringLookup.GetString(21298);
				this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem19, StringResources.StringLookup.GetString(21358));
				this.barButtonItem19.Id = 19;
				this.barButtonItem19.Name = StringResources.StringLookup.GetString(21358);
				this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem20, StringResources.StringLookup.GetString(21420));
				this.barButtonItem20.Id = 20;
				this.barButtonItem20.Name = StringResources.StringLookup.GetString(21420);
				this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem21, StringResources.StringLookup.GetString(21490));
				this.barButtonItem21.Id = 21;
				this.barButtonItem21.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S);
				this.barButtonItem21.Name = StringResources.StringLookup.GetString(21490);
				this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem22, StringResources.StringLookup.GetString(21544));
				this.barButtonItem22.Id = 22;
				this.barButtonItem22.Name = StringResources.StringLookup.GetString(21544);
				this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem23, StringResources.StringLookup.GetString(21594));
				this.barButtonItem23.Id = 23;
				this.barButtonItem23.Name = StringResources.StringLookup.GetString(21594);
				this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem24, StringResources.StringLookup.GetString(21644));
				this.barButtonItem24.Id = 24;
				this.barButtonItem24.Name = StringResources.StringLookup.GetString(21644);
				this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItemReLoadControl, StringResources.StringLookup.GetString(21682));
				this.barButtonItemReLoadControl.Id = 25;
				this.barButtonItemReLoadControl.Name = StringResources.StringLookup.GetString(21682);
				this.barButtonItemReLoadControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReLoadControl_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItemOrderByLine, StringResources.StringLookup.GetString(21738));
				this.barButtonItemOrderByLine.Id = 26;
				this.barButtonItemOrderByLine.Name = StringResources.StringLookup.GetString(21738);
				this.barButtonItemOrderByLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOrderByLine_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItemAlarm, StringResources.StringLookup.GetString(21790));
				this.barButtonItemAlarm.Id = 27;
				this.barButtonItemAlarm.Name = StringResources.StringLookup.GetString(21790);
				this.barButtonItemAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlarm_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem28, StringResources.StringLookup.GetString(21830));
				this.barButtonItem28.Id = 28;
				this.barButtonItem28.Name = StringResources.StringLookup.GetString(21830);
				this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem29, StringResources.StringLookup.GetString(21876));
				this.barButtonItem29.Id = 29;
				this.barButtonItem29.Name = StringResources.StringLookup.GetString(21876);
				this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem30, StringResources.StringLookup.GetString(21930));
				this.barButtonItem30.Id = 30;
				this.barButtonItem30.Name = StringResources.StringLookup.GetString(21930);
				this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem31, StringResources.StringLookup.GetString(4886));
				this.barButtonItem31.Id = 31;
				this.barButtonItem31.Name = StringResources.StringLookup.GetString(4886);
				this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem31_ItemClick);
				componentResourceManager.ApplyResources(this.barSubItemMultiContracts, StringResources.StringLookup.GetString(5722));
				this.barSubItemMultiContracts.Id = 32;
				this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(5774));
				this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(5926));
				this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(6080));
				this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(6230));
				this.barSubItemMultiContracts.Name = StringResources.StringLookup.GetString(5722);
				componentResourceManager.ApplyResources(this.barSubItemMultiPeriods, StringResources.StringLookup.GetString(21980));
				this.barSubItemMultiPeriods.Id = 33;
				this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(22028));
				this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(22176));
				this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(22326));
				this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(22472));
				this.barSubItemMultiPeriods.Name = StringResources.StringLookup.GetString(21980);
				componentResourceManager.ApplyResources(this.bbiPlaceOrder, StringResources.StringLookup.GetString(22604));
				this.bbiPlaceOrder.Id = 32;
				this.bbiPlaceOrder.Name = StringResources.StringLookup.GetString(22604);
				this.bbiPlaceOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPlaceOrder_ItemClick);
				componentResourceManager.ApplyResources(this.barSubItem34, StringResources.StringLookup.GetString(6366));
				this.barSubItem34.Id = 34;
				this.barSubItem34.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39)
				});
				this.barSubItem34.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(6384));
				this.barSubItem34.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(6502));
				this.barSubItem34.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(6622));
				this.barSubItem34.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(6738));
				this.barSubItem34.Name = StringResources.StringLookup.GetString(6366);
				componentResourceManager.ApplyResources(this.barButtonItem35, StringResources.StringLookup.GetString(6840));
				this.barButtonItem35.Id = 35;
				this.barButtonItem35.Name = StringResources.StringLookup.GetString(6840);
				this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem35_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem36, StringResources.StringLookup.GetString(22634));
				this.barButtonItem36.Id = 36;
				this.barButtonItem36.Name = StringResources.StringLookup.GetString(22634);
				this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem36_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem37, StringResources.StringLookup.GetString(6910));
				this.barButtonItem37.Id = 37;
				this.barButtonItem37.Name = StringResources.StringLookup.GetString(6910);
				this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem38, StringResources.StringLookup.GetString(22678));
				this.barButtonItem38.Id = 38;
				this.barButtonItem38.Name = StringResources.StringLookup.GetString(22678);
				this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
				componentResourceManager.ApplyResources(this.barButtonItem39, StringResources.StringLookup.GetString(22720));
				this.barButtonItem39.Id = 39;
				this.barButtonItem39.Name = StringResources.StringLookup.GetString(22720);
				this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem39_ItemClick);
				componentResourceManager.ApplyResources(this.barSubItem41, StringResources.StringLookup.GetString(22756));
				this.barSubItem41.Id = 41;
				this.barSubItem41.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(22804));
				this.barSubItem41.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(22952));
				this.barSubItem41.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23102));
				this.barSubItem41.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23248));
				this.barSubItem41.Name = StringResources.StringLookup.GetString(22756);
				componentResourceManager.ApplyResources(this.barButtonItem40, StringResources.StringLookup.GetString(23380));
				this.barButtonItem40.Id = 40;
				this.barButtonItem40.Name = StringResources.StringLookup.GetString(23380);
				this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick);
				this.popupMenuMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.bbiPlaceOrder),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
					new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem41),
					new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem0, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDrawLine, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrderByLine),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlarm),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReLoadControl, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMultiContracts, true),
					new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMultiPeriods),
					new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem34)
				});
				this.popupMenuMain.Manager = this.barManager;
				this.popupMenuMain.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(3074));
				this.popupMenuMain.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(3198));
				this.popupMenuMain.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(3324));
				this.popupMenuMain.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(3446));
				this.popupMenuMain.Name = StringResources.StringLookup.GetString(3554);
				this.popupMenuMain.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuMain_BeforePopup);
				componentResourceManager.ApplyResources(this.panelControlInfo, StringResources.StringLookup.GetString(23438));
				this.panelControlInfo.Appearance.BackColor = (System.Drawing.Color)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23480));
				this.panelControlInfo.Appearance.BorderColor = (System.Drawing.Color)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23564));
				this.panelControlInfo.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23652));
				this.panelControlInfo.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23744));
				this.panelControlInfo.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23838));
				this.panelControlInfo.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(23928));
				this.panelControlInfo.Appearance.Options.UseBackColor = true;
				this.panelControlInfo.Appearance.Options.UseBorderColor = true;
				this.panelControlInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.panelControlInfo.Controls.Add(this.linkLabelOrder);
				this.panelControlInfo.Controls.Add(this.labelControl1);
				this.panelControlInfo.Controls.Add(this.labelControl2);
				this.panelControlInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
				this.panelControlInfo.LookAndFeel.UseDefaultLookAndFeel = false;
				this.panelControlInfo.Name = StringResources.StringLookup.GetString(23438);
				componentResourceManager.ApplyResources(this.linkLabelOrder, StringResources.StringLookup.GetString(24004));
				this.linkLabelOrder.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 150, 225);
				this.linkLabelOrder.ForeColor = System.Drawing.Color.FromArgb(0, 150, 225);
				this.linkLabelOrder.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
				this.linkLabelOrder.LinkColor = System.Drawing.Color.FromArgb(0, 150, 225);
				this.linkLabelOrder.Name = StringResources.StringLookup.GetString(24004);
				this.linkLabelOrder.TabStop = true;
				this.linkLabelOrder.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 150, 225);
				this.linkLabelOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOrder_LinkClicked);
				componentResourceManager.ApplyResources(this.labelControl1, StringResources.StringLookup.GetString(24036));
				this.labelControl1.Appearance.BackColor = (System.Drawing.Color)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24078));
				this.labelControl1.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24162));
				this.labelControl1.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24254));
				this.labelControl1.Appearance.ForeColor = (System.Drawing.Color)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24348));
				this.labelControl1.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24432));
				this.labelControl1.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24522));
				this.labelControl1.Appearance.Options.UseBackColor = true;
				this.labelControl1.Appearance.Options.UseForeColor = true;
				this.labelControl1.Name = StringResources.StringLookup.GetString(24036);
				componentResourceManager.ApplyResources(this.labelControl2, StringResources.StringLookup.GetString(24598));
				this.labelControl2.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24640));
				this.labelControl2.Appearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24732));
				this.labelControl2.Appearance.ForeColor = (System.Drawing.Color)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24826));
				this.labelControl2.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(24910));
				this.labelControl2.Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25000));
				this.labelControl2.Appearance.Options.UseForeColor = true;
				this.labelControl2.Name = StringResources.StringLookup.GetString(24598);
				this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
					new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem16)
				});
				this.popupMenu1.Manager = this.barManager;
				this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25076));
				this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25210));
				this.popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25346));
				this.popupMenu1.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25478));
				this.popupMenu1.Name = StringResources.StringLookup.GetString(25596);
				this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
				this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23)
				});
				this.popupMenu2.Manager = this.barManager;
				this.popupMenu2.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25630));
				this.popupMenu2.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25766));
				this.popupMenu2.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(25904));
				this.popupMenu2.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(26038));
				this.popupMenu2.Name = StringResources.StringLookup.GetString(26158);
				this.popupMenu3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)
				});
				this.popupMenu3.Manager = this.barManager;
				this.popupMenu3.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(10402));
				this.popupMenu3.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(10534));
				this.popupMenu3.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(10668));
				this.popupMenu3.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(10798));
				this.popupMenu3.Name = StringResources.StringLookup.GetString(10914);
				this.popupMenu4.Manager = this.barManager;
				this.popupMenu4.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(26194));
				this.popupMenu4.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(26358));
				this.popupMenu4.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(26524));
				this.popupMenu4.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(26686));
				this.popupMenu4.Name = StringResources.StringLookup.GetString(26834);
				this.popupMenu5.Manager = this.barManager;
				this.popupMenu5.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(26898));
				this.popupMenu5.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(27072));
				this.popupMenu5.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(27248));
				this.popupMenu5.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(27420));
				this.popupMenu5.Name = StringResources.StringLookup.GetString(27578);
				this.popupMenu6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
				{
					new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29)
				});
				this.popupMenu6.Manager = this.barManager;
				this.popupMenu6.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8790));
				this.popupMenu6.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(8930));
				this.popupMenu6.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(9072));
				this.popupMenu6.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(9210));
				this.popupMenu6.Name = StringResources.StringLookup.GetString(9334);
				this.popupMenu7.Manager = this.barManager;
				this.popupMenu7.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)componentResourceManager.GetObject(StringResources.StringLookup.GetString(27652));
				this.popupMenu7.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (System.Drawing.FontStyle)componentResourceManager.GetObject(StringResources.StringLookup.GetString(27816));
				this.popupMenu7.MenuAppearance.HeaderItemAppearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject(StringResources.StringLookup.GetString(27982));
				this.popupMenu7.MenuAppearance.HeaderItemAppearance.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringResources.StringLookup.GetString(28144));
				this.popupMenu7.Name = StringResources.StringLookup.GetString(28292);
				this.popupMenu7.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu7_BeforePopup);
				componentResourceManager.ApplyResources(this, StringResources.StringLookup.GetString(1568));
				base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				base.Controls.Add(this.lobster);
				base.Controls.Add(this.panelControlInfo);
				base.Controls.Add(this.barDockControlLeft);
				base.Controls.Add(this.barDockControlRight);
				base.Controls.Add(this.barDockControlBottom);
				base.Controls.Add(this.barDockControlTop);
				base.Name = StringResources.StringLookup.GetString(28356);
				((System.ComponentModel.ISupportInitialize)this.barManager).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenuMain).EndInit();
				((System.ComponentModel.ISupportInitialize)this.panelControlInfo).EndInit();
				this.panelControlInfo.ResumeLayout(false);
				this.panelControlInfo.PerformLayout();
				((System.ComponentModel.ISupportInitialize)this.popupMenu1).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu2).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu3).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu4).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu5).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu6).EndInit();
				((System.ComponentModel.ISupportInitialize)this.popupMenu7).EndInit();
				base.ResumeLayout(false);
				base.PerformLayout();
			}
		}
	}
}
