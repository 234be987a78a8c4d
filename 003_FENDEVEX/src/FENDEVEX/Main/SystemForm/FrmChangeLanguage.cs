/*
 * Lets the user pick the interface language, stores the choice as a culture name in language.ini
 * under the config root, and restarts the application to apply it. On load the combo box gets a
 * default entry at index 0, followed by the listed languages, and the saved name selects the
 * matching entry. On confirm, a changed choice is applied to the thread cultures before the
 * confirmation texts are looked up. Cancelling rolls the cultures back, while accepting writes the
 * file and restarts. An empty saved name stands for the default entry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using ML.Common;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Hosting.Localization;

namespace FENDEVEX.Main.SystemForm
{
    public class FrmChangeLanguage : ML.Common.FrmBase
    {
        #region 变量
        /// <summary>
        /// Culture name read from language.ini on load, where empty means the default entry;
        /// confirm compares the selection against it to decide whether anything changed.
        /// </summary>
        string oldLanguageName = "";
        #endregion

        #region 对象
        /// <summary>
        /// Supplies the confirmation dialog's message and caption, looked up by key.
        /// </summary>
        IStringLocalizer<FrmChangeLanguage> KCTxtStringLocalizer = StringLocalizer.Create<FrmChangeLanguage>();
        #endregion

        #region 构造方法
        public FrmChangeLanguage()
        {
            InitializeComponent();
        }
        #endregion

        #region 组件相关事件
        //确定
        void cmdOk_Click(object sender, EventArgs e)
        {
            bool isNeedReset = false;
            // The default entry is a plain string, not an RspLanguageField, so the cast yields
            // null and the name becomes empty; choosing default while default is already saved
            // therefore just closes the form.
            var languangeName = (cmbLanguage.SelectedItem as RspLanguageField)?.Name ?? "";

            if (oldLanguageName != languangeName)
            {
                // Captured before any change so that cancelling can restore the exact prior state
                // when there is no saved name to rebuild it from.
                CultureInfo previousCulture = CultureInfo.CurrentCulture;
                CultureInfo previousUICulture = CultureInfo.CurrentUICulture;
                CultureInfo previousDefaultCulture = CultureInfo.DefaultThreadCurrentCulture;
                CultureInfo previousDefaultUICulture = CultureInfo.DefaultThreadCurrentUICulture;
                if (!string.IsNullOrEmpty(languangeName))
                {
                    CultureInfo info = new CultureInfo(languangeName);
                    info.AsDefaultThreadCultureAndUICulture();
                }

                // Looked up only after the new culture has been applied, or unchanged when the
                // default entry was chosen.
                LocalizedString hintMessage = KCTxtStringLocalizer["DialogLanguageChangedMessage"];
                LocalizedString caption = KCTxtStringLocalizer["DialogLanguageChangedCaption"];
                if (XtraMessageBox.Show(hintMessage, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    // On cancel the saved culture is put back; an empty saved name means the
                    // default was active and the cultures in use before are restored.
                    if (!string.IsNullOrEmpty(oldLanguageName))
                    {
                        CultureInfo info = new CultureInfo(oldLanguageName);
                        info.AsDefaultThreadCultureAndUICulture();
                    }
                    else
                    {
                        CultureInfo.DefaultThreadCurrentCulture = previousDefaultCulture;
                        CultureInfo.DefaultThreadCurrentUICulture = previousDefaultUICulture;
                        CultureInfo.CurrentCulture = previousCulture;
                        CultureInfo.CurrentUICulture = previousUICulture;
                    }

                    return;
                }
                else
                {
                    isNeedReset = true;
                    // Stores the bare culture name, or an empty string for the default entry,
                    // which load later reads back as index 0.
                    string configFileName = AppHost.TopLevelBranchResource.ConfigPathRoot + "\\language.ini";
                    File.WriteAllText(configFileName, languangeName);
                }
            }
            else
            {
                // Nothing changed, so no file is written and no restart happens.
                Close();
            }

            if (isNeedReset)
            {
                // Reached only after the user accepts and the file has been written.
                AppHost.SysEnvironment.Restart(false);
            }
        }

        //取消
        void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //窗口加载
        void FrmChangeLanguage_Load(object sender, EventArgs e)
        {
            cmbLanguage.Properties.Items.Add("默认");
            foreach (var item in GobalVariables.ListLanguage)
            {
                cmbLanguage.Properties.Items.Add(item);
            }

            var configFileName = AppHost.TopLevelBranchResource.ConfigPathRoot + "\\language.ini";
            if (File.Exists(configFileName))
            {
                oldLanguageName = File.ReadAllText(configFileName);
            }

            if (string.IsNullOrEmpty(oldLanguageName))
            {
                cmbLanguage.SelectedIndex = 0;
            }
            else
            {
                // FindIndex returns -1 for a name no longer in the list, so the +1 offset for the
                // default entry falls back to index 0; for example, the language at list index 1
                // maps to combo index 2.
                int index = GobalVariables.ListLanguage.FindIndex(b => b.Name == oldLanguageName);
                cmbLanguage.SelectedIndex = index + 1;
            }
        }
        #endregion

        #region 窗体设计
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblLanguage;
        private ComboBoxEdit cmbLanguage;
        private SimpleButton cmdOk;
        private SimpleButton cmdCancel;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four controls, applies their layout and texts from the form's resources, and
        /// wires up the button and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangeLanguage));
            this.lblLanguage = new LabelControl();
            this.cmbLanguage = new ComboBoxEdit();
            this.cmdOk = new SimpleButton();
            this.cmdCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLanguage
            // 
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Name = "lblLanguage";
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("cmbLanguage.Properties.Buttons"))))});
            this.cmbLanguage.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // cmdOk
            // 
            resources.ApplyResources(this.cmdOk, "cmdOk");
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // FrmChangeLanguage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.lblLanguage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FrmChangeLanguage";
            this.Load += new EventHandler(this.FrmChangeLanguage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
