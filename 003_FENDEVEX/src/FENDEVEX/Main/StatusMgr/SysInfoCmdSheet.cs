/*
 * A console-like control: the typed line is split into a command name and argument text, the first
 * registered command whose name matches ignoring case is run, and every result is appended to a
 * read-only log. Commands are collected in OnLoad, so the list is only filled once the control has
 * loaded. Each command writes back through SetOutput, which prefixes the command name and
 * arguments before the text is appended through InvokeSafely.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace FENDEVEX.Main.StatusMgr
{
    /// <summary>
    /// 系统信息命令表格
    /// </summary>
    public class SysInfoCmdSheet : XtraUserControl, IStatusSetting
    {
        /// <summary>
        /// 所有命令
        /// </summary>
        private List<SysInfoCmdBase> Cmds;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造
        /// </summary>
        public SysInfoCmdSheet() => InitializeComponent();

        /// <summary>
        /// 加载所有命令
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The registry fills a fresh list that only then replaces Cmds.
            List<SysInfoCmdBase> cmds = new List<SysInfoCmdBase>();
            SysInfoCmdRegistry.RegisterCommands(cmds);
            this.Cmds = cmds;
        }

        public string Caption { get => "信息指令"; }

        private void txtCmd_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the text box takes the same path as clicking the button.
            if (e.KeyCode == Keys.Enter)
                this.btnExec_Click(sender, e);
        }

        private void btnExec_Click(object sender, EventArgs e)
        {
            string cmdString = this.txtCmd.Text.Trim();
            if (cmdString == string.Empty)
                return;

            // Only the first space splits: for "info a  b" the name is "info" and the args are "a
            // b"; with no space the whole text is the name and the args are empty.
            int argIdx = cmdString.IndexOf(' ');
            string cmdName;
            string args;
            if (argIdx < 0)
            {
                cmdName = cmdString;
                args = string.Empty;
            }
            else
            {
                cmdName = cmdString.Substring(0, argIdx).Trim();
                // Substring from the space still starts with it, so the Trim removes it.
                args = cmdString.Substring(argIdx).Trim();
            }

            bool known = false;
            // The loop stops at the first match, so of two commands sharing a name only the
            // earlier registered one runs; the code returned by Execute is not checked.
            foreach (SysInfoCmdBase cmd in this.Cmds)
            {
                if (this.CmdEquals(cmdName, cmd.CmdName))
                {
                    cmd.Execute(new CmdArgs(args), this.SetOutput);
                    known = true;
                    break;
                }
            }
            if (!known)
            {
                // Passing null as the command makes SetOutput leave out the [cmd:…] prefix.
                this.SetOutput(null, "无效的指令：" + cmdName);
            }
        }

        /// <summary>
        /// 指令是否相同（忽略大小写）
        /// </summary>
        /// <param name="inputCmd"></param>
        /// <param name="currentCmd"></param>
        /// <returns></returns>
        public bool CmdEquals(string inputCmd, string currentCmd) => string.Equals(inputCmd, currentCmd, StringComparison.OrdinalIgnoreCase);

        private void SetOutput(SysInfoCmdBase cmd, string str)
        {
            string origin = "";
            if (cmd != null)
                origin = "[cmd:" + cmd?.CmdName + " " + cmd?.CmdArgs?.OriginalArgs + "]";
            origin += "\r\n" + str + "\r\n";
            // The append goes through InvokeSafely rather than calling AppendLog directly.
            this.InvokeSafely(new Action<string>(this.AppendLog), origin);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCmd = new DevExpress.XtraEditors.TextEdit();
            this.txtOutput = new DevExpress.XtraEditors.MemoEdit();
            this.btnExec = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCmd
            // 
            this.txtCmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCmd.Location = new System.Drawing.Point(11, 5);
            this.txtCmd.Name = "txtCmd";
            this.txtCmd.Size = new System.Drawing.Size(335, 20);
            this.txtCmd.TabIndex = 0;
            this.txtCmd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCmd_KeyUp);
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutput.Location = new System.Drawing.Point(11, 51);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Properties.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(379, 159);
            this.txtOutput.TabIndex = 2;
            // 
            // btnExec
            // 
            this.btnExec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExec.Location = new System.Drawing.Point(352, 4);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(38, 23);
            this.btnExec.TabIndex = 1;
            this.btnExec.Text = "执行";
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "请输入指令文本";
            // 
            // SysInfoCmdSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnExec);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.txtCmd);
            this.Name = "SysInfoCmdSheet";
            this.Size = new System.Drawing.Size(401, 219);
            ((System.ComponentModel.ISupportInitialize)(this.txtCmd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void AppendLog(string log) {
            // The log grows by whole-text append; moving the caret to the end and scrolling keeps
            // the newest entry in view.
            this.txtOutput.Text += log;
            this.txtOutput.SelectionStart = this.txtOutput.Text.Length;
            this.txtOutput.ScrollToCaret();
        }

        #endregion

        private TextEdit txtCmd;
        private MemoEdit txtOutput;
        private SimpleButton btnExec;
        private LabelControl labelControl1;
    }
}
