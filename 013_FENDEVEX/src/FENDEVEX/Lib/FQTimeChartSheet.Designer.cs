using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Lib
{
    public partial class FQTimeChartSheet : XtraUserControl, FENDEVEX.Hosting.IUIActiveEvent, FENDEVEX.Hosting.ISearchProvider, FENDEVEX.Hosting.IRefreshProvider, FENDEVEX.Hosting.IMessageReceiver, FENDEVEX.Biz.Services.IDataSourceChangedObserver, IDisposable
    {
        /// <summary>
        /// Builds every menu only when lookup 760 is enabled; otherwise all menu fields stay null,
        /// so handlers must tolerate that.
        /// </summary>
        private void InitializeComponent()
        {
            if (StringResources.StringLookup.IsEnabled(760))
            {
                components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(System.Type.GetTypeFromHandle(App.MetadataTokens.MetadataResolver.GetRuntimeTypeHandle(33554475)));
                this.popupMenuMain = new DevExpress.XtraBars.PopupMenu(components);
                this.barBiOrder = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
                this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
                this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
                this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
                this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
                this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
                this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
                this.bbiOrderLineTool = new DevExpress.XtraBars.BarButtonItem();
                this.bbiOrderByLine = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
                this.barSubItemMultiContracts = new DevExpress.XtraBars.BarSubItem();
                this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
                this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
                this.barManager = new DevExpress.XtraBars.BarManager(components);
                this.barMain = new DevExpress.XtraBars.Bar();
                this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
                this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
                this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
                this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
                this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(components);
                this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(components);
                this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(components);
                this.popupMenu5 = new DevExpress.XtraBars.PopupMenu(components);
                ((System.ComponentModel.ISupportInitialize)(this.popupMenuMain)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).BeginInit();
                this.SuspendLayout();
                // 
                // popupMenuMain
                // 
                this.popupMenuMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBiOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOrderLineTool),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbiOrderLineTool, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOrderByLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMultiContracts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4)});
                this.popupMenuMain.Manager = this.barManager;
                this.popupMenuMain.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(3074))));
                this.popupMenuMain.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(3198))));
                this.popupMenuMain.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(3324))));
                this.popupMenuMain.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(3446))));
                this.popupMenuMain.Name = StringResources.StringLookup.GetString(3554);
                this.popupMenuMain.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuMain_BeforePopup);
                // 
                // barBiOrder
                // 
                a.ApplyResources(this.barBiOrder, StringResources.StringLookup.GetString(3578));
                this.barBiOrder.Id = 15;
                this.barBiOrder.Name = StringResources.StringLookup.GetString(3578);
                this.barBiOrder.Tag = StringResources.StringLookup.GetString(3602);
                this.barBiOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBiOrder_ItemClick);
                // 
                // barButtonItem1
                // 
                a.ApplyResources(this.barButtonItem1, StringResources.StringLookup.GetString(3634));
                this.barButtonItem1.Id = 21;
                this.barButtonItem1.Name = StringResources.StringLookup.GetString(3634);
                this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
                // 
                // barSubItem1
                // 
                a.ApplyResources(this.barSubItem1, StringResources.StringLookup.GetString(3666));
                this.barSubItem1.Id = 22;
                this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
                this.barSubItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(3692))));
                this.barSubItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(3818))));
                this.barSubItem1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(3946))));
                this.barSubItem1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(4070))));
                this.barSubItem1.Name = StringResources.StringLookup.GetString(3666);
                // 
                // barButtonItem2
                // 
                a.ApplyResources(this.barButtonItem2, StringResources.StringLookup.GetString(4180));
                this.barButtonItem2.Id = 25;
                this.barButtonItem2.Name = StringResources.StringLookup.GetString(4180);
                this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
                // 
                // barButtonItem3
                // 
                a.ApplyResources(this.barButtonItem3, StringResources.StringLookup.GetString(4200));
                this.barButtonItem3.Id = 26;
                this.barButtonItem3.Name = StringResources.StringLookup.GetString(4200);
                this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
                // 
                // barButtonItem4
                // 
                a.ApplyResources(this.barButtonItem4, StringResources.StringLookup.GetString(4220));
                this.barButtonItem4.Id = 27;
                this.barButtonItem4.Name = StringResources.StringLookup.GetString(4220);
                this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
                // 
                // barButtonItem5
                // 
                a.ApplyResources(this.barButtonItem5, StringResources.StringLookup.GetString(4244));
                this.barButtonItem5.Id = 28;
                this.barButtonItem5.Name = StringResources.StringLookup.GetString(4244);
                this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
                // 
                // barButtonItem6
                // 
                a.ApplyResources(this.barButtonItem6, StringResources.StringLookup.GetString(4266));
                this.barButtonItem6.Id = 29;
                this.barButtonItem6.Name = StringResources.StringLookup.GetString(4266);
                this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
                // 
                // barButtonItem7
                // 
                a.ApplyResources(this.barButtonItem7, StringResources.StringLookup.GetString(4288));
                this.barButtonItem7.Id = 30;
                this.barButtonItem7.Name = StringResources.StringLookup.GetString(4288);
                this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
                // 
                // barSubItem2
                // 
                a.ApplyResources(this.barSubItem2, StringResources.StringLookup.GetString(4322));
                this.barSubItem2.Id = 23;
                this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
                this.barSubItem2.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(4348))));
                this.barSubItem2.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(4474))));
                this.barSubItem2.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(4602))));
                this.barSubItem2.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(4726))));
                this.barSubItem2.Name = StringResources.StringLookup.GetString(4322);
                // 
                // barButtonItem8
                // 
                a.ApplyResources(this.barButtonItem8, StringResources.StringLookup.GetString(4836));
                this.barButtonItem8.Id = 31;
                this.barButtonItem8.Name = StringResources.StringLookup.GetString(4836);
                this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
                // 
                // barButtonItem9
                // 
                a.ApplyResources(this.barButtonItem9, StringResources.StringLookup.GetString(4860));
                this.barButtonItem9.Id = 32;
                this.barButtonItem9.Name = StringResources.StringLookup.GetString(4860);
                this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
                // 
                // barButtonItem10
                // 
                a.ApplyResources(this.barButtonItem10, StringResources.StringLookup.GetString(4886));
                this.barButtonItem10.Id = 37;
                this.barButtonItem10.Name = StringResources.StringLookup.GetString(4886);
                this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
                // 
                // barSubItem3
                // 
                a.ApplyResources(this.barSubItem3, StringResources.StringLookup.GetString(4924));
                this.barSubItem3.Id = 45;
                this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14)});
                this.barSubItem3.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(4950))));
                this.barSubItem3.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(5076))));
                this.barSubItem3.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(5204))));
                this.barSubItem3.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(5328))));
                this.barSubItem3.Name = StringResources.StringLookup.GetString(4924);
                // 
                // barButtonItem11
                // 
                a.ApplyResources(this.barButtonItem11, StringResources.StringLookup.GetString(5438));
                this.barButtonItem11.Id = 46;
                this.barButtonItem11.Name = StringResources.StringLookup.GetString(5438);
                this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
                // 
                // barButtonItem12
                // 
                a.ApplyResources(this.barButtonItem12, StringResources.StringLookup.GetString(5478));
                this.barButtonItem12.Id = 47;
                this.barButtonItem12.Name = StringResources.StringLookup.GetString(5478);
                this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
                // 
                // barButtonItem13
                // 
                a.ApplyResources(this.barButtonItem13, StringResources.StringLookup.GetString(5512));
                this.barButtonItem13.Id = 48;
                this.barButtonItem13.Name = StringResources.StringLookup.GetString(5512);
                this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
                // 
                // barButtonItem14
                // 
                a.ApplyResources(this.barButtonItem14, StringResources.StringLookup.GetString(5544));
                this.barButtonItem14.Id = 49;
                this.barButtonItem14.Name = StringResources.StringLookup.GetString(5544);
                this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
                // 
                // barButtonItem15
                // 
                a.ApplyResources(this.barButtonItem15, StringResources.StringLookup.GetString(5574));
                this.barButtonItem15.Id = 24;
                this.barButtonItem15.Name = StringResources.StringLookup.GetString(5574);
                this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
                // 
                // barButtonItem16
                // 
                a.ApplyResources(this.barButtonItem16, StringResources.StringLookup.GetString(5602));
                this.barButtonItem16.Id = 53;
                this.barButtonItem16.Name = StringResources.StringLookup.GetString(5602);
                this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
                // 
                // bbiOrderLineTool
                // 
                a.ApplyResources(this.bbiOrderLineTool, StringResources.StringLookup.GetString(5624));
                this.bbiOrderLineTool.Id = 33;
                this.bbiOrderLineTool.Name = StringResources.StringLookup.GetString(5624);
                this.bbiOrderLineTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOrderLineTool_ItemClick);
                // 
                // bbiOrderByLine
                // 
                a.ApplyResources(this.bbiOrderByLine, StringResources.StringLookup.GetString(5660));
                this.bbiOrderByLine.Id = 34;
                this.bbiOrderByLine.Name = StringResources.StringLookup.GetString(5660);
                this.bbiOrderByLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOrderByLine_ItemClick);
                // 
                // barButtonItem17
                // 
                a.ApplyResources(this.barButtonItem17, StringResources.StringLookup.GetString(5692));
                this.barButtonItem17.Id = 35;
                this.barButtonItem17.Name = StringResources.StringLookup.GetString(5692);
                this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
                // 
                // barSubItemMultiContracts
                // 
                a.ApplyResources(this.barSubItemMultiContracts, StringResources.StringLookup.GetString(5722));
                this.barSubItemMultiContracts.Id = 38;
                this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(5774))));
                this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(5926))));
                this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(6080))));
                this.barSubItemMultiContracts.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(6230))));
                this.barSubItemMultiContracts.Name = StringResources.StringLookup.GetString(5722);
                // 
                // barSubItem4
                // 
                a.ApplyResources(this.barSubItem4, StringResources.StringLookup.GetString(6366));
                this.barSubItem4.Id = 40;
                this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20)});
                this.barSubItem4.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(6384))));
                this.barSubItem4.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(6502))));
                this.barSubItem4.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(6622))));
                this.barSubItem4.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(6738))));
                this.barSubItem4.Name = StringResources.StringLookup.GetString(6366);
                // 
                // barButtonItem18
                // 
                a.ApplyResources(this.barButtonItem18, StringResources.StringLookup.GetString(6840));
                this.barButtonItem18.Id = 47;
                this.barButtonItem18.Name = StringResources.StringLookup.GetString(6840);
                this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
                // 
                // barButtonItem19
                // 
                a.ApplyResources(this.barButtonItem19, StringResources.StringLookup.GetString(6874));
                this.barButtonItem19.Id = 42;
                this.barButtonItem19.Name = StringResources.StringLookup.GetString(6874);
                this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
                // 
                // barButtonItem20
                //
                a.ApplyResources(this.barButtonItem20, StringResources.StringLookup.GetString(6910));
                this.barButtonItem20.Id = 41;
                this.barButtonItem20.Name = StringResources.StringLookup.GetString(6910);
                this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
                // 
                // barManager
                // 
                this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
                this.barManager.DockControls.Add(this.barDockControlTop);
                this.barManager.DockControls.Add(this.barDockControlBottom);
                this.barManager.DockControls.Add(this.barDockControlLeft);
                this.barManager.DockControls.Add(this.barDockControlRight);
                this.barManager.Form = this;
                this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBiOrder,
            this.barButtonItem1,
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItem15,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.bbiOrderLineTool,
            this.bbiOrderByLine,
            this.barButtonItem17,
            this.barButtonItem21,
            this.barButtonItem10,
            this.barSubItemMultiContracts,
            this.barButtonItem22,
            this.barSubItem4,
            this.barButtonItem20,
            this.barButtonItem19,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barSubItem3,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem18,
            this.barButtonItem16});
                this.barManager.MaxItemId = 54;
                // 
                // barMain
                // 
                this.barMain.BarName = StringResources.StringLookup.GetString(6944);
                this.barMain.DockCol = 0;
                this.barMain.DockRow = 0;
                this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                a.ApplyResources(this.barMain, StringResources.StringLookup.GetString(6958));
                this.barMain.Visible = false;
                // 
                // barDockControlTop
                // 
                a.ApplyResources(this.barDockControlTop, StringResources.StringLookup.GetString(6976));
                this.barDockControlTop.Appearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(7014))));
                this.barDockControlTop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(7102))));
                this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(7192))));
                this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(7278))));
                this.barDockControlTop.CausesValidation = false;
                this.barDockControlTop.Manager = this.barManager;
                // 
                // barDockControlBottom
                // 
                a.ApplyResources(this.barDockControlBottom, StringResources.StringLookup.GetString(7350));
                this.barDockControlBottom.Appearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(7394))));
                this.barDockControlBottom.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(7488))));
                this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(7584))));
                this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(7676))));
                this.barDockControlBottom.CausesValidation = false;
                this.barDockControlBottom.Manager = this.barManager;
                // 
                // barDockControlLeft
                // 
                a.ApplyResources(this.barDockControlLeft, StringResources.StringLookup.GetString(7754));
                this.barDockControlLeft.Appearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(7794))));
                this.barDockControlLeft.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(7884))));
                this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(7976))));
                this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(8064))));
                this.barDockControlLeft.CausesValidation = false;
                this.barDockControlLeft.Manager = this.barManager;
                // 
                // barDockControlRight
                // 
                a.ApplyResources(this.barDockControlRight, StringResources.StringLookup.GetString(8138));
                this.barDockControlRight.Appearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(8180))));
                this.barDockControlRight.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(8272))));
                this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(8366))));
                this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(8456))));
                this.barDockControlRight.CausesValidation = false;
                this.barDockControlRight.Manager = this.barManager;
                // 
                // barButtonItem21
                // 
                a.ApplyResources(this.barButtonItem21, StringResources.StringLookup.GetString(8532));
                this.barButtonItem21.Id = 36;
                this.barButtonItem21.Name = StringResources.StringLookup.GetString(8532);
                this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
                // 
                // barButtonItem22
                // 
                a.ApplyResources(this.barButtonItem22, StringResources.StringLookup.GetString(8566));
                this.barButtonItem22.Id = 39;
                this.barButtonItem22.Name = StringResources.StringLookup.GetString(8566);
                // 
                // barButtonItem23
                // 
                a.ApplyResources(this.barButtonItem23, StringResources.StringLookup.GetString(8598));
                this.barButtonItem23.Id = 43;
                this.barButtonItem23.Name = StringResources.StringLookup.GetString(8598);
                this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
                // 
                // barButtonItem24
                // 
                a.ApplyResources(this.barButtonItem24, StringResources.StringLookup.GetString(8624));
                this.barButtonItem24.Id = 44;
                this.barButtonItem24.Name = StringResources.StringLookup.GetString(8624);
                // 
                // barButtonItem25
                // 
                a.ApplyResources(this.barButtonItem25, StringResources.StringLookup.GetString(8656));
                this.barButtonItem25.Id = 50;
                this.barButtonItem25.Name = StringResources.StringLookup.GetString(8656);
                this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
                // 
                // barButtonItem26
                // 
                a.ApplyResources(this.barButtonItem26, StringResources.StringLookup.GetString(8676));
                this.barButtonItem26.Id = 51;
                this.barButtonItem26.Name = StringResources.StringLookup.GetString(8676);
                this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
                // 
                // barButtonItem27
                // 
                a.ApplyResources(this.barButtonItem27, StringResources.StringLookup.GetString(8694));
                this.barButtonItem27.Id = 52;
                this.barButtonItem27.Name = StringResources.StringLookup.GetString(8694);
                this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
                // 
                // barButtonItem28
                // 
                a.ApplyResources(this.barButtonItem28, StringResources.StringLookup.GetString(8710));
                this.barButtonItem28.Id = 44;
                this.barButtonItem28.Name = StringResources.StringLookup.GetString(8710);
                this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
                // 
                // barButtonItem29
                // 
                a.ApplyResources(this.barButtonItem29, StringResources.StringLookup.GetString(8736));
                this.barButtonItem29.Id = 45;
                this.barButtonItem29.Name = StringResources.StringLookup.GetString(8736);
                this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
                // 
                // barButtonItem30
                // 
                a.ApplyResources(this.barButtonItem30, StringResources.StringLookup.GetString(8760));
                this.barButtonItem30.Id = 46;
                this.barButtonItem30.Name = StringResources.StringLookup.GetString(8760);
                this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick);
                // 
                // popupMenu1
                // 
                this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21)});
                this.popupMenu1.Manager = this.barManager;
                this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(8790))));
                this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(8930))));
                this.popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(9072))));
                this.popupMenu1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(9210))));
                this.popupMenu1.Name = StringResources.StringLookup.GetString(9334);
                // 
                // popupMenu2
                // 
                this.popupMenu2.Manager = this.barManager;
                this.popupMenu2.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(9374))));
                this.popupMenu2.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(9498))));
                this.popupMenu2.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(9624))));
                this.popupMenu2.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(9746))));
                this.popupMenu2.Name = StringResources.StringLookup.GetString(9854);
                // 
                // popupMenu3
                // 
                this.popupMenu3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27)});
                this.popupMenu3.Manager = this.barManager;
                this.popupMenu3.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(9878))));
                this.popupMenu3.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(10006))));
                this.popupMenu3.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(10136))));
                this.popupMenu3.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(10262))));
                this.popupMenu3.Name = StringResources.StringLookup.GetString(10374);
                // 
                // popupMenu4
                // 
                this.popupMenu4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23)});
                this.popupMenu4.Manager = this.barManager;
                this.popupMenu4.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(10402))));
                this.popupMenu4.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(10534))));
                this.popupMenu4.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(10668))));
                this.popupMenu4.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(10798))));
                this.popupMenu4.Name = StringResources.StringLookup.GetString(10914);
                // 
                // popupMenu5
                // 
                this.popupMenu5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30)});
                this.popupMenu5.Manager = this.barManager;
                this.popupMenu5.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(a.GetObject(StringResources.StringLookup.GetString(10946))));
                this.popupMenu5.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(a.GetObject(StringResources.StringLookup.GetString(11076))));
                this.popupMenu5.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(a.GetObject(StringResources.StringLookup.GetString(11208))));
                this.popupMenu5.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(a.GetObject(StringResources.StringLookup.GetString(11336))));
                this.popupMenu5.Name = StringResources.StringLookup.GetString(11450);
                // 
                // FQTimeChartSheet
                // 
                a.ApplyResources(this, StringResources.StringLookup.GetString(1568));
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Name = StringResources.StringLookup.GetString(11480);
                this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FQTimeChartSheet_MouseUp);
                ((System.ComponentModel.ISupportInitialize)(this.popupMenuMain)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }
}
