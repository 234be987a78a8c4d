using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;
using Config = ML.Common.Config.SystemConfig;

namespace FENDEVEX.Lib.CustomPages
{
    /// <summary>
    /// 系统设置 (command Setting): the local system settings (ML.Common.Config.SystemConfig) in a
    /// property grid; OK saves them, Cancel leaves them as they were. Named in this namespace
    /// because the settings class of the same name is imported beside the others.
    /// </summary>
    public class SystemConfig : XtraForm
    {
        readonly Config settings = JsonConvert.DeserializeObject<Config>(JsonConvert.SerializeObject(Config.Default));
        public readonly PropertyGrid gridSettings = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        public readonly SimpleButton btnOK = new SimpleButton { Text = "确定" };
        public readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };

        public SystemConfig()
        {
            Text = "系统设置";
            ClientSize = new Size(420, 460);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.AddRange(new Control[] { gridSettings, buttons });
            CancelButton = btnCancel;
            gridSettings.SelectedObject = settings;
            btnOK.Click += (s, e) => { settings.Save(); DialogResult = DialogResult.OK; };
        }
    }
}
