/*
 * Shows a dialog for deleting cached data under SystemConfig.CachePath, either all of it or chosen
 * categories, and may then restart the application. btnOk_Click picks the path. A full wipe
 * empties the whole cache folder. A selective pass fills the shared listRes field with fixed
 * category keys in checkbox order, and ClearCache() maps each key to particular files or
 * subfolders. ClearCache(string) empties a folder recursively and then tries to remove it. Ticking
 * checkAll unticks and disables the single boxes, so the full wipe and a selective pass are not
 * both chosen.
 */
using DevExpress.XtraEditors;
using ML.Common.Config;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FENDEVEX.Main.SystemForm
{
    public class FrmClearCache : ML.Common.FrmBase
    {
        public FrmClearCache()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Holds the category keys that ClearCache() reads. A key must match one of the literals
        /// tested in ClearCache() exactly, or it is skipped without notice. The list is public, so
        /// a caller can fill it and call ClearCache() directly.
        /// </summary>
        public List<string> listRes = new List<string>();
        private IStringLocalizer<FrmClearCache> localizer = StringLocalizer.Create<FrmClearCache>();
        private System.ComponentModel.IContainer components = null;

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The full wipe runs when checkAll is ticked or when all nine boxes are ticked. It
            // deletes everything under CachePath and then restarts.
            if (this.checkAll.Checked || (this.checkEdit1.Checked && this.checkEdit6.Checked && this.checkEdit9.Checked && this.checkEdit2.Checked && this.checkEdit7.Checked && this.checkEdit3.Checked && this.checkEdit4.Checked && this.checkEdit8.Checked && this.checkEdit5.Checked))
            {
                // Cancel leaves the dialog open with nothing deleted and DialogResult unchanged.
                if (XtraMessageBox.Show(this.localizer["Confirm to clear cache"], this.localizer["Tips"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // File.Delete exceptions raised at the top level of ClearCache(string) are
                    // ignored on this path, so the restart still happens.
                    try
                    {
                        this.ClearCache(SystemConfig.CachePath);
                    }
                    catch (Exception)
                    {
                        //可能文件正在被占用
                    }
                    // The restart runs after a confirmed wipe even if ClearCache(string) stopped
                    // partway through.
                    FENDEVEX.Hosting.AppHost.SysEnvironment.Restart(false);
                }
            }
            else
            {
                // The list is rebuilt on every click so that keys from an earlier click do not
                // build up.
                this.listRes.Clear();
                if (this.checkEdit1.Checked)
                {
                    this.listRes.Add("行情集合");
                }
                if (this.checkEdit6.Checked)
                {
                    this.listRes.Add("公共属性");
                }
                if (this.checkEdit9.Checked)
                {
                    this.listRes.Add("全局缓存");
                }
                if (this.checkEdit2.Checked)
                {
                    this.listRes.Add("号段编码");
                }
                if (this.checkEdit7.Checked)
                {
                    this.listRes.Add("期现参数");
                }
                if (this.checkEdit3.Checked)
                {
                    this.listRes.Add("系统参数");
                }
                if (this.checkEdit4.Checked)
                {
                    this.listRes.Add("窗体布局");
                }
                if (this.checkEdit8.Checked)
                {
                    this.listRes.Add("地区缓存");
                }
                if (this.checkEdit5.Checked)
                {
                    this.listRes.Add("报价组参数");
                }

                // With no box ticked the dialog stays open, so the user can pick again.
                if (this.listRes.Count == 0)
                {
                    XtraMessageBox.Show(this.localizer["Please Select One At Least"], this.localizer["Tips"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.ClearCache();
                    // Setting DialogResult closes the modal dialog once ClearCache() returns,
                    // unless a restart has already begun.
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Closes the dialog without touching the cache.
            base.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Asks about the market key first, before anything is deleted. Cancelling that warning
        /// returns at once, so no other selected category is cleared either. The restart is held in
        /// bb until every category has been processed.
        /// </summary>
        public void ClearCache()
        {
            bool bb = false;
            List<string> res = this.listRes;
            if (res.Contains("行情集合"))
            {
                if (XtraMessageBox.Show(this.localizer["WARNING: If you clear the quotation cache, the software will be restarted, and the current transaction will be automatically ended. Do you want to confirm this operation?"], this.localizer["Tips"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    bb = true;
                }
                else
                {
                    return;
                }
            }
            // Each category runs in its own try. If one deletion throws, such as a file in use or
            // a missing Users folder, the rest of that category is skipped, but later categories
            // still run.
            foreach (var item in res)
            {
                try
                {
                    if (item == "行情集合")
                    {
                        // Resets the stored LocalMarketCacheVersion to "0", saves it and clears
                        // the saved auth code before the market files are deleted.
                        SystemConfig obj = SystemConfig.Default;
                        obj.LocalMarketCacheVersion = "0";
                        obj.Save(obj);
                        SystemConfig.SaveSelectedAuthCode("");
                        File.Delete(SystemConfig.CachePath + "stkMarketCache.xml");
                        File.Delete(SystemConfig.CachePath + "InstAllTypeMarketCache.xml");
                        bb = true;
                    }
                    if (item == "公共属性")
                    {
                        File.Delete(SystemConfig.CachePath + "InstFeatureData.xml");
                    }
                    if (item == "全局缓存")
                    {
                        this.ClearCache(SystemConfig.CachePath + @"GlobalCache\");
                    }
                    if (item == "号段编码")
                    {
                        this.ClearCache(SystemConfig.CachePath + @"Seg\");
                    }
                    if (item == "期现参数")
                    {
                        // Per-user paths take the form CachePath + Users\<UserId>\. When no one is
                        // logged in, this category deletes nothing.
                        if (GobalVariables.IsLogin)
                        {
                            File.Delete(SystemConfig.CachePath + @"Users\" + GobalVariables.TradeUser.CurrentUser.UserId + @"\FutSpotCacheData.xml");
                        }
                    }
                    if (item == "系统参数")
                    {
                        File.Delete(SystemConfig.CachePath + "SysArguData.xml");
                    }
                    if (item == "窗体布局")
                    {
                        File.Delete(SystemConfig.CachePath + "FormLayout.xml");
                        File.Delete(SystemConfig.CachePath + "FormCacheData.xml");
                        // The two shared layout files are deleted whether or not anyone is logged
                        // in. The per-user grid, order-setting and favourites data are deleted
                        // only after login.
                        if (GobalVariables.IsLogin)
                        {
                            File.Delete(SystemConfig.CachePath + @"Users\" + GobalVariables.TradeUser.CurrentUser.UserId + @"\DataGird.xml");
                            this.ClearCache(SystemConfig.CachePath + @"Users\" + GobalVariables.TradeUser.CurrentUser.UserId + @"\OrderSetting\");
                            File.Delete(SystemConfig.CachePath + @"Users\" + GobalVariables.TradeUser.CurrentUser.UserId + @"\Favorites.xml");
                        }
                    }
                    if (item == "地区缓存")
                    {
                        this.ClearCache(SystemConfig.CachePath + @"Region\");
                    }
                    if (item == "报价组参数")
                    {
                        // If clearing QuoteGall throws out of ClearCache(string), Combine is not
                        // cleared for this pass.
                        this.ClearCache(SystemConfig.CachePath + @"QuoteGall\");
                        this.ClearCache(SystemConfig.CachePath + @"Combine\");
                    }
                }
                catch (Exception)
                {
                    //可能文件正在被占用
                }
            }
            if (bb)
            {
                AppHost.SysEnvironment.Restart(false);
            }
        }
        /// <summary>
        /// Does nothing if dir does not exist. Errors deleting a file directly in dir reach the
        /// caller. A failure inside a subfolder only abandons that subfolder. Directory.Delete is
        /// not recursive, so anything left behind makes it throw, and that error is ignored. For
        /// example, a locked file in dir\a\ leaves both a and dir in place, while the other entries
        /// are removed.
        /// </summary>
        public void ClearCache(string dir)
        {
            //删除文件夹中的文件
            if (Directory.Exists(dir))
            {
                foreach (string d in Directory.GetFileSystemEntries(dir))
                {
                    // GetFileSystemEntries returns files and folders together, so File.Exists
                    // decides which are files to delete and which are folders to recurse into.
                    if (File.Exists(d))
                        File.Delete(d);
                    else
                    {
                        try
                        {
                            this.ClearCache(d);
                        }
                        catch (Exception)
                        {
                            //可能文件正在被占用
                        }
                    }
                }
                try
                {
                    Directory.Delete(dir);
                }
                catch { }
            }
        }

        /// <summary>
        /// btnOk_Click tests checkAll before any single box, so unticking them here only keeps the
        /// screen consistent. Clearing checkAll enables the panel again but does not restore the
        /// earlier ticks.
        /// </summary>
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAll.Checked)
            {
                this.panelControl1.Enabled = false;
                this.checkEdit1.Checked = false;
                this.checkEdit6.Checked = false;
                this.checkEdit9.Checked = false;
                this.checkEdit2.Checked = false;
                this.checkEdit7.Checked = false;
                this.checkEdit3.Checked = false;
                this.checkEdit4.Checked = false;
                this.checkEdit8.Checked = false;
                this.checkEdit5.Checked = false;
            }
            else
            {
                this.panelControl1.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources and wires the checkAll, btnOk and
        /// simpleButton1 handlers. The Tag strings set here are never read by this class; the
        /// category keys come from the literals in btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClearCache));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkAll = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControl1.Appearance.FontSizeDelta")));
            this.groupControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl1.Appearance.FontStyleDelta")));
            this.groupControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl1.Appearance.GradientMode")));
            this.groupControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.Appearance.Image")));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("groupControl1.AppearanceCaption.FontSizeDelta")));
            this.groupControl1.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl1.AppearanceCaption.FontStyleDelta")));
            this.groupControl1.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl1.AppearanceCaption.GradientMode")));
            this.groupControl1.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.AppearanceCaption.Image")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.checkAll);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Name = "groupControl1";
            // 
            // checkAll
            // 
            resources.ApplyResources(this.checkAll, "checkAll");
            this.checkAll.Name = "checkAll";
            this.checkAll.Properties.AccessibleDescription = resources.GetString("checkAll.Properties.AccessibleDescription");
            this.checkAll.Properties.AccessibleName = resources.GetString("checkAll.Properties.AccessibleName");
            this.checkAll.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkAll.Properties.Appearance.FontSizeDelta")));
            this.checkAll.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkAll.Properties.Appearance.FontStyleDelta")));
            this.checkAll.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkAll.Properties.Appearance.GradientMode")));
            this.checkAll.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkAll.Properties.Appearance.Image")));
            this.checkAll.Properties.Appearance.Options.UseFont = true;
            this.checkAll.Properties.AutoHeight = ((bool)(resources.GetObject("checkAll.Properties.AutoHeight")));
            this.checkAll.Properties.Caption = resources.GetString("checkAll.Properties.Caption");
            this.checkAll.Properties.DisplayValueChecked = resources.GetString("checkAll.Properties.DisplayValueChecked");
            this.checkAll.Properties.DisplayValueGrayed = resources.GetString("checkAll.Properties.DisplayValueGrayed");
            this.checkAll.Properties.DisplayValueUnchecked = resources.GetString("checkAll.Properties.DisplayValueUnchecked");
            this.checkAll.Tag = "期现参数";
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEdit8);
            this.panelControl1.Controls.Add(this.checkEdit7);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.checkEdit5);
            this.panelControl1.Controls.Add(this.checkEdit4);
            this.panelControl1.Controls.Add(this.checkEdit3);
            this.panelControl1.Controls.Add(this.checkEdit2);
            this.panelControl1.Controls.Add(this.checkEdit6);
            this.panelControl1.Controls.Add(this.checkEdit9);
            this.panelControl1.Name = "panelControl1";
            // 
            // checkEdit8
            // 
            resources.ApplyResources(this.checkEdit8, "checkEdit8");
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.AccessibleDescription = resources.GetString("checkEdit8.Properties.AccessibleDescription");
            this.checkEdit8.Properties.AccessibleName = resources.GetString("checkEdit8.Properties.AccessibleName");
            this.checkEdit8.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit8.Properties.Appearance.FontSizeDelta")));
            this.checkEdit8.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit8.Properties.Appearance.FontStyleDelta")));
            this.checkEdit8.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit8.Properties.Appearance.GradientMode")));
            this.checkEdit8.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit8.Properties.Appearance.Image")));
            this.checkEdit8.Properties.Appearance.Options.UseFont = true;
            this.checkEdit8.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit8.Properties.AutoHeight")));
            this.checkEdit8.Properties.Caption = resources.GetString("checkEdit8.Properties.Caption");
            this.checkEdit8.Properties.DisplayValueChecked = resources.GetString("checkEdit8.Properties.DisplayValueChecked");
            this.checkEdit8.Properties.DisplayValueGrayed = resources.GetString("checkEdit8.Properties.DisplayValueGrayed");
            this.checkEdit8.Properties.DisplayValueUnchecked = resources.GetString("checkEdit8.Properties.DisplayValueUnchecked");
            this.checkEdit8.Tag = "期现参数";
            // 
            // checkEdit7
            // 
            resources.ApplyResources(this.checkEdit7, "checkEdit7");
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.AccessibleDescription = resources.GetString("checkEdit7.Properties.AccessibleDescription");
            this.checkEdit7.Properties.AccessibleName = resources.GetString("checkEdit7.Properties.AccessibleName");
            this.checkEdit7.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit7.Properties.Appearance.FontSizeDelta")));
            this.checkEdit7.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit7.Properties.Appearance.FontStyleDelta")));
            this.checkEdit7.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit7.Properties.Appearance.GradientMode")));
            this.checkEdit7.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit7.Properties.Appearance.Image")));
            this.checkEdit7.Properties.Appearance.Options.UseFont = true;
            this.checkEdit7.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit7.Properties.AutoHeight")));
            this.checkEdit7.Properties.Caption = resources.GetString("checkEdit7.Properties.Caption");
            this.checkEdit7.Properties.DisplayValueChecked = resources.GetString("checkEdit7.Properties.DisplayValueChecked");
            this.checkEdit7.Properties.DisplayValueGrayed = resources.GetString("checkEdit7.Properties.DisplayValueGrayed");
            this.checkEdit7.Properties.DisplayValueUnchecked = resources.GetString("checkEdit7.Properties.DisplayValueUnchecked");
            this.checkEdit7.Tag = "期现参数";
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AccessibleDescription = resources.GetString("checkEdit1.Properties.AccessibleDescription");
            this.checkEdit1.Properties.AccessibleName = resources.GetString("checkEdit1.Properties.AccessibleName");
            this.checkEdit1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit1.Properties.Appearance.FontSizeDelta")));
            this.checkEdit1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit1.Properties.Appearance.FontStyleDelta")));
            this.checkEdit1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit1.Properties.Appearance.GradientMode")));
            this.checkEdit1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit1.Properties.Appearance.Image")));
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit1.Properties.AutoHeight")));
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEdit1.Tag = "行情集合";
            // 
            // checkEdit5
            // 
            resources.ApplyResources(this.checkEdit5, "checkEdit5");
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.AccessibleDescription = resources.GetString("checkEdit5.Properties.AccessibleDescription");
            this.checkEdit5.Properties.AccessibleName = resources.GetString("checkEdit5.Properties.AccessibleName");
            this.checkEdit5.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit5.Properties.Appearance.FontSizeDelta")));
            this.checkEdit5.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit5.Properties.Appearance.FontStyleDelta")));
            this.checkEdit5.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit5.Properties.Appearance.GradientMode")));
            this.checkEdit5.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit5.Properties.Appearance.Image")));
            this.checkEdit5.Properties.Appearance.Options.UseFont = true;
            this.checkEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit5.Properties.AutoHeight")));
            this.checkEdit5.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
            this.checkEdit5.Properties.DisplayValueChecked = resources.GetString("checkEdit5.Properties.DisplayValueChecked");
            this.checkEdit5.Properties.DisplayValueGrayed = resources.GetString("checkEdit5.Properties.DisplayValueGrayed");
            this.checkEdit5.Properties.DisplayValueUnchecked = resources.GetString("checkEdit5.Properties.DisplayValueUnchecked");
            this.checkEdit5.Tag = "系统参数";
            // 
            // checkEdit4
            // 
            resources.ApplyResources(this.checkEdit4, "checkEdit4");
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.AccessibleDescription = resources.GetString("checkEdit4.Properties.AccessibleDescription");
            this.checkEdit4.Properties.AccessibleName = resources.GetString("checkEdit4.Properties.AccessibleName");
            this.checkEdit4.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit4.Properties.Appearance.FontSizeDelta")));
            this.checkEdit4.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit4.Properties.Appearance.FontStyleDelta")));
            this.checkEdit4.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit4.Properties.Appearance.GradientMode")));
            this.checkEdit4.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit4.Properties.Appearance.Image")));
            this.checkEdit4.Properties.Appearance.Options.UseFont = true;
            this.checkEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit4.Properties.AutoHeight")));
            this.checkEdit4.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
            this.checkEdit4.Properties.DisplayValueChecked = resources.GetString("checkEdit4.Properties.DisplayValueChecked");
            this.checkEdit4.Properties.DisplayValueGrayed = resources.GetString("checkEdit4.Properties.DisplayValueGrayed");
            this.checkEdit4.Properties.DisplayValueUnchecked = resources.GetString("checkEdit4.Properties.DisplayValueUnchecked");
            this.checkEdit4.Tag = "窗体布局";
            // 
            // checkEdit3
            // 
            resources.ApplyResources(this.checkEdit3, "checkEdit3");
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.AccessibleDescription = resources.GetString("checkEdit3.Properties.AccessibleDescription");
            this.checkEdit3.Properties.AccessibleName = resources.GetString("checkEdit3.Properties.AccessibleName");
            this.checkEdit3.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit3.Properties.Appearance.FontSizeDelta")));
            this.checkEdit3.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit3.Properties.Appearance.FontStyleDelta")));
            this.checkEdit3.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit3.Properties.Appearance.GradientMode")));
            this.checkEdit3.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit3.Properties.Appearance.Image")));
            this.checkEdit3.Properties.Appearance.Options.UseFont = true;
            this.checkEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit3.Properties.AutoHeight")));
            this.checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.checkEdit3.Properties.DisplayValueChecked = resources.GetString("checkEdit3.Properties.DisplayValueChecked");
            this.checkEdit3.Properties.DisplayValueGrayed = resources.GetString("checkEdit3.Properties.DisplayValueGrayed");
            this.checkEdit3.Properties.DisplayValueUnchecked = resources.GetString("checkEdit3.Properties.DisplayValueUnchecked");
            this.checkEdit3.Tag = "系统参数";
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.AccessibleDescription = resources.GetString("checkEdit2.Properties.AccessibleDescription");
            this.checkEdit2.Properties.AccessibleName = resources.GetString("checkEdit2.Properties.AccessibleName");
            this.checkEdit2.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit2.Properties.Appearance.FontSizeDelta")));
            this.checkEdit2.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit2.Properties.Appearance.FontStyleDelta")));
            this.checkEdit2.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit2.Properties.Appearance.GradientMode")));
            this.checkEdit2.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit2.Properties.Appearance.Image")));
            this.checkEdit2.Properties.Appearance.Options.UseFont = true;
            this.checkEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit2.Properties.AutoHeight")));
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEdit2.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEdit2.Tag = "号段编码";
            // 
            // checkEdit6
            // 
            resources.ApplyResources(this.checkEdit6, "checkEdit6");
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.AccessibleDescription = resources.GetString("checkEdit6.Properties.AccessibleDescription");
            this.checkEdit6.Properties.AccessibleName = resources.GetString("checkEdit6.Properties.AccessibleName");
            this.checkEdit6.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit6.Properties.Appearance.FontSizeDelta")));
            this.checkEdit6.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit6.Properties.Appearance.FontStyleDelta")));
            this.checkEdit6.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit6.Properties.Appearance.GradientMode")));
            this.checkEdit6.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit6.Properties.Appearance.Image")));
            this.checkEdit6.Properties.Appearance.Options.UseFont = true;
            this.checkEdit6.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit6.Properties.AutoHeight")));
            this.checkEdit6.Properties.Caption = resources.GetString("checkEdit6.Properties.Caption");
            this.checkEdit6.Properties.DisplayValueChecked = resources.GetString("checkEdit6.Properties.DisplayValueChecked");
            this.checkEdit6.Properties.DisplayValueGrayed = resources.GetString("checkEdit6.Properties.DisplayValueGrayed");
            this.checkEdit6.Properties.DisplayValueUnchecked = resources.GetString("checkEdit6.Properties.DisplayValueUnchecked");
            this.checkEdit6.Tag = "公共属性";
            // 
            // checkEdit9
            // 
            resources.ApplyResources(this.checkEdit9, "checkEdit9");
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.AccessibleDescription = resources.GetString("checkEdit9.Properties.AccessibleDescription");
            this.checkEdit9.Properties.AccessibleName = resources.GetString("checkEdit9.Properties.AccessibleName");
            this.checkEdit9.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkEdit9.Properties.Appearance.FontSizeDelta")));
            this.checkEdit9.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkEdit9.Properties.Appearance.FontStyleDelta")));
            this.checkEdit9.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkEdit9.Properties.Appearance.GradientMode")));
            this.checkEdit9.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkEdit9.Properties.Appearance.Image")));
            this.checkEdit9.Properties.Appearance.Options.UseFont = true;
            this.checkEdit9.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit9.Properties.AutoHeight")));
            this.checkEdit9.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
            this.checkEdit9.Properties.DisplayValueChecked = resources.GetString("checkEdit9.Properties.DisplayValueChecked");
            this.checkEdit9.Properties.DisplayValueGrayed = resources.GetString("checkEdit9.Properties.DisplayValueGrayed");
            this.checkEdit9.Properties.DisplayValueUnchecked = resources.GetString("checkEdit9.Properties.DisplayValueUnchecked");
            this.checkEdit9.Tag = "全局缓存";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnOk.Appearance.FontSizeDelta")));
            this.btnOk.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnOk.Appearance.FontStyleDelta")));
            this.btnOk.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnOk.Appearance.GradientMode")));
            this.btnOk.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Appearance.Image")));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButton1.Appearance.FontSizeDelta")));
            this.simpleButton1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButton1.Appearance.FontStyleDelta")));
            this.simpleButton1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton1.Appearance.GradientMode")));
            this.simpleButton1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Appearance.Image")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmClearCache
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmClearCache";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls. Which box adds which category key is set only by the checks
        /// in btnOk_Click.
        /// </summary>
        private GroupControl groupControl1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit6;
        private SimpleButton btnOk;
        private SimpleButton simpleButton1;
        private PanelControl panelControl1;
        private CheckEdit checkAll;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit5;
    }
}
