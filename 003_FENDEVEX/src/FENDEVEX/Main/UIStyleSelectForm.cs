/*
 * Lists the branch's UI styles followed by the plugin skins, and preselects the one now in use. On
 * OK or double-click the choice goes to the UI style service with saving requested. A chosen
 * plugin skin is first stored in AppHost.CurrentPluginSkin and then passed to the service as
 * RuntimePlugin. TryUseCurrentPluginSkin does the same skin lookup at start, from the saved
 * settings.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using FENDEVEX.Main.Properties;
using SkinDiscovery;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 界面风格选择 (Alt+T): the branch's styles and the plugin skins (plugins\*_skin.dll); the one
    /// chosen goes to the UI style service, which applies and saves it.
    /// </summary>
    public class UIStyleSelectForm : XtraForm
    {
        readonly ListBoxControl lstStyles = new ListBoxControl { Dock = DockStyle.Fill };
        readonly SimpleButton btnOK = new SimpleButton { Text = "确定", Dock = DockStyle.Bottom };

        /// <summary>The plugin skins, their assemblies registered with the skin manager.</summary>
        static List<MySkinName> LoadPluginSkins()
        {
            // GetSkinNames returns the skin names and, as an out value, the assemblies it found;
            // each assembly is registered with SkinManager so that DevExpress can resolve the
            // skins it contains.
            var skins = new SkinNameProvider().GetSkinNames(out var assemblies).ToList();
            foreach (var assembly in assemblies)
                SkinManager.Default.RegisterAssembly(assembly);
            return skins;
        }

        /// <summary>At start: when the saved style is a plugin skin, makes that skin current.</summary>
        public static void TryUseCurrentPluginSkin()
        {
            // Any saved style other than a plugin skin returns here without loading plugins.
            if (Settings.Default.UIStyle != (int)EnumUIStyle.RuntimePlugin) return;
            // When no skin has the saved name, CurrentPluginSkin is left as it was.
            var skin = LoadPluginSkins().FirstOrDefault(p => p.SkinName == Settings.Default.UIStyle_SkinName);
            if (skin != null)
                AppHost.CurrentPluginSkin = skin;
        }

        public static void ShowSelectForm()
        {
            // The using block disposes the form once the modal dialog closes; with no window
            // service, the owner passed is null.
            using (var form = new UIStyleSelectForm())
                form.ShowDialog(AppHost.Default.UIWindowService?.MainWindow);
        }

        UIStyleSelectForm()
        {
            Text = "界面风格";
            ClientSize = new Size(260, 320);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // Without branch options the list holds every EnumUIStyle except RuntimePlugin, which
            // appears instead as the skin entries added below.
            var styles = AppHost.BranchResource?.UIStyleOptions ?? Enum.GetValues(typeof(EnumUIStyle)).Cast<EnumUIStyle>().Where(p => p != EnumUIStyle.RuntimePlugin).ToList();
            foreach (var style in styles)
                lstStyles.Items.Add(style);
            foreach (var skin in LoadPluginSkins())
                lstStyles.Items.Add(skin);
            // SkinCaption supplies the displayed text for the skin items.
            lstStyles.DisplayMember = nameof(MySkinName.SkinCaption);
            var current = AppHost.Default.UIStyleService?.CurrentStyle;
            // For a plugin style, the skin entry whose SkinName matches the current plugin skin is
            // selected; otherwise the enum value is cast to object so that both branches have the
            // same type.
            lstStyles.SelectedItem = current == EnumUIStyle.RuntimePlugin
                ? lstStyles.Items.OfType<MySkinName>().FirstOrDefault(p => p.SkinName == AppHost.CurrentPluginSkin?.SkinName)
                : (object)current;
            Controls.AddRange(new Control[] { lstStyles, btnOK });
            btnOK.Click += (s, e) => Apply();
            lstStyles.DoubleClick += (s, e) => Apply();
        }

        void Apply()
        {
            var item = lstStyles.SelectedItem;
            // With nothing selected, OK does nothing and the form stays open.
            if (item == null) return;
            var skin = item as MySkinName;
            if (skin != null)
                AppHost.CurrentPluginSkin = skin;
            // CurrentPluginSkin is set before this call, so it already names the chosen skin when
            // the service receives RuntimePlugin.
            AppHost.Default.UIStyleService.SetCurrentStyle(skin != null ? EnumUIStyle.RuntimePlugin : (EnumUIStyle)item, true);
            DialogResult = DialogResult.OK;
        }
    }
}
