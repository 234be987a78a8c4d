  /*
   * Draggable title strip for a borderless login window, holding minimize and close picture
   * buttons and two hyperlink labels that start hidden. A mouse press on the strip's own surface
   * hands the drag to Windows as if the parent form's caption had been grabbed. The picture
   * buttons swap between normal and hover images on MouseMove and MouseLeave. Both buttons and the
   * drag act on ParentForm, so the control has to be hosted on a form before they are used.
   */
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using FENDEVEX.UI.Properties;
  using DevExpress.Utils;
  using System.ComponentModel.Design;
  using System.ComponentModel;
  using FENDEVEX.Biz;
  using FENDEVEX.Biz.Customize;

  namespace FENDEVEX.UI
  {
      /// <summary>
      /// 登录窗口头
      /// </summary>
      public class LoginFormHeaderInBG : XtraUserControl
      {
          /// <summary>
          /// The drag handler covers only the strip's own surface; presses on the child picture
          /// boxes go to their own handlers instead.
          /// </summary>
          public LoginFormHeaderInBG()
          {
              InitializeComponent();
              this.MouseDown += new MouseEventHandler(LoginFormHeaderInBG_MouseDown);
          }

          /// <summary>
          /// Returns true when a designer host service can be reached or the license manager
          /// reports design-time use.
          /// </summary>
          private bool IsDesignMode()
          {
              if (GetService(typeof(IDesignerHost)) != null || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
              {
                  return true;
              }
              else return false;
          }
          /// <summary>
          /// A null style is ignored. A call from a worker thread re-queues itself on the control's
          /// thread.
          /// </summary>
          internal void TrySetStyle(LoginFormStyle style)
          {
              if (style == null) return;
              if (this.InvokeRequired)
              {
                  this.InvokeSafely(new Action<LoginFormStyle>(TrySetStyle), style);                    
              }
          }
            #region -----------------登录窗口移动-----------------
          /// <summary>
          /// 拖动窗口
          /// </summary>
          [DllImport("user32.dll")]
          public static extern bool ReleaseCapture();
          [DllImport("user32.dll")]
          public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
          /// <summary>
          /// WM_SYSCOMMAND with SC_MOVE (0xF010) plus HTCAPTION (2), which gives 0xF012, makes
          /// Windows run a caption drag of the target window.
          /// </summary>
          public const int WM_SYSCOMMAND = 0x0112;
          public const int SC_MOVE = 0xF010;
          public const int HTCAPTION = 0x0002;

          private void LoginFormHeaderInBG_MouseDown(object sender, MouseEventArgs e)
          {
              // The capture taken on mouse-down is released first so the system move loop can
              // track the pointer. The message goes to the parent form's handle, so the whole
              // window moves and not just the strip.
              ReleaseCapture();
              SendMessage(this.ParentForm.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
          }
          #endregion
          private void pictureBoxBtnClose_Click(object sender, EventArgs e)
          {
              // Cancel is set before closing, so a caller waiting on ShowDialog reads Cancel.
              this.ParentForm.DialogResult = DialogResult.Cancel;
              this.ParentForm.Close();
          }

          private void pictureBoxBtnClose_MouseLeave(object sender, EventArgs e)
          {
              // dl_03 is the idle close image the designer sets, and dl3_03 is its hover image.
              // The minimize button uses the dl_02 and dl3_02 pair in the same way.
              pictureBoxBtnClose.Image = Resources.dl_03;
              pictureBoxBtnClose.Refresh();
          }

          private void pictureBoxBtnClose_MouseMove(object sender, MouseEventArgs e)
          {
              pictureBoxBtnClose.Image = Resources.dl3_03;
              pictureBoxBtnClose.Refresh();
          }

          private void pictureBoxBtnMini_Click(object sender, EventArgs e)
          {
              // Minimizes the hosting form, not this control.
              this.ParentForm.WindowState = FormWindowState.Minimized;
          }

          private void pictureBoxBtnMini_MouseLeave(object sender, EventArgs e)
          {
              pictureBoxBtnMini.Image = Resources.dl_02;
              pictureBoxBtnMini.Refresh();
          }

          private void pictureBoxBtnMini_MouseMove(object sender, MouseEventArgs e)
          {
              pictureBoxBtnMini.Image = Resources.dl3_02;
              pictureBoxBtnMini.Refresh();
          }

          private void hyperlinkLabelControlWebUrl_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
          {
          }

          private void hyperlinkLabelControlServerSelect_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
          {
          }
          
          

          #region 组件设计器生成的代码

          /// <summary>
          /// 组件设计器变量.
          /// </summary>
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// 清理所有正在使用的资源.
          /// </summary>
          /// <param name="disposing">如果应释放托管资源，为true；否则为false.</param>
          protected override void Dispose(bool disposing)
          {
              if (disposing && (components != null))
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }

          /// <summary>
          /// 设计器支持所需的方法 - 不修改.
          /// 使用代码编辑器修改.
          /// </summary>
          private void InitializeComponent()
          {
              this.hyperlinkLabelControlServerSelect = new DevExpress.XtraEditors.HyperlinkLabelControl();
              this.hyperlinkLabelControlWebUrl = new DevExpress.XtraEditors.HyperlinkLabelControl();
              this.pictureBoxBtnMini = new System.Windows.Forms.PictureBox();
              this.pictureBoxBtnClose = new System.Windows.Forms.PictureBox();
              ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBtnMini)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBtnClose)).BeginInit();
              this.SuspendLayout();
              // 
              // hyperlinkLabelControlServerSelect
              // 
              this.hyperlinkLabelControlServerSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
              this.hyperlinkLabelControlServerSelect.Appearance.ForeColor = System.Drawing.Color.White;
              this.hyperlinkLabelControlServerSelect.Appearance.Options.UseForeColor = true;
              this.hyperlinkLabelControlServerSelect.Cursor = System.Windows.Forms.Cursors.Hand;
              this.hyperlinkLabelControlServerSelect.Location = new System.Drawing.Point(428, 5);
              this.hyperlinkLabelControlServerSelect.Name = "hyperlinkLabelControlServerSelect";
              this.hyperlinkLabelControlServerSelect.Size = new System.Drawing.Size(60, 14);
              this.hyperlinkLabelControlServerSelect.TabIndex = 2;
              this.hyperlinkLabelControlServerSelect.Text = "服务器选择";
              this.hyperlinkLabelControlServerSelect.Visible = false;
              this.hyperlinkLabelControlServerSelect.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControlServerSelect_HyperlinkClick);
              // 
              // hyperlinkLabelControlWebUrl
              // 
              this.hyperlinkLabelControlWebUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
              this.hyperlinkLabelControlWebUrl.Appearance.ForeColor = System.Drawing.Color.White;
              this.hyperlinkLabelControlWebUrl.Appearance.Options.UseForeColor = true;
              this.hyperlinkLabelControlWebUrl.Cursor = System.Windows.Forms.Cursors.Hand;
              this.hyperlinkLabelControlWebUrl.Location = new System.Drawing.Point(367, 5);
              this.hyperlinkLabelControlWebUrl.Name = "hyperlinkLabelControlWebUrl";
              this.hyperlinkLabelControlWebUrl.Size = new System.Drawing.Size(48, 14);
              this.hyperlinkLabelControlWebUrl.TabIndex = 2;
              this.hyperlinkLabelControlWebUrl.Text = "官方网址";
              this.hyperlinkLabelControlWebUrl.Visible = false;
              this.hyperlinkLabelControlWebUrl.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControlWebUrl_HyperlinkClick);
              // 
              // pictureBoxBtnMini
              // 
              this.pictureBoxBtnMini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
              this.pictureBoxBtnMini.BackColor = System.Drawing.Color.Transparent;
              this.pictureBoxBtnMini.Image = global::FENDEVEX.UI.Properties.Resources.dl_02;
              this.pictureBoxBtnMini.Location = new System.Drawing.Point(499, 2);
              this.pictureBoxBtnMini.Name = "pictureBoxBtnMini";
              this.pictureBoxBtnMini.Size = new System.Drawing.Size(30, 28);
              this.pictureBoxBtnMini.TabIndex = 0;
              this.pictureBoxBtnMini.TabStop = false;
              this.pictureBoxBtnMini.Visible = false;
              this.pictureBoxBtnMini.Click += new System.EventHandler(this.pictureBoxBtnMini_Click);
              this.pictureBoxBtnMini.MouseLeave += new System.EventHandler(this.pictureBoxBtnMini_MouseLeave);
              this.pictureBoxBtnMini.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxBtnMini_MouseMove);
              // 
              // pictureBoxBtnClose
              // 
              this.pictureBoxBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
              this.pictureBoxBtnClose.BackColor = System.Drawing.Color.Transparent;
              this.pictureBoxBtnClose.Image = global::FENDEVEX.UI.Properties.Resources.dl_03;
              this.pictureBoxBtnClose.Location = new System.Drawing.Point(535, 2);
              this.pictureBoxBtnClose.Name = "pictureBoxBtnClose";
              this.pictureBoxBtnClose.Size = new System.Drawing.Size(30, 28);
              this.pictureBoxBtnClose.TabIndex = 0;
              this.pictureBoxBtnClose.TabStop = false;
              this.pictureBoxBtnClose.Click += new System.EventHandler(this.pictureBoxBtnClose_Click);
              this.pictureBoxBtnClose.MouseLeave += new System.EventHandler(this.pictureBoxBtnClose_MouseLeave);
              this.pictureBoxBtnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxBtnClose_MouseMove);
              // 
              // LoginFormHeaderInBG
              // 
              this.Appearance.BackColor = System.Drawing.Color.Transparent;
              this.Appearance.Options.UseBackColor = true;
              this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.Controls.Add(this.hyperlinkLabelControlWebUrl);
              this.Controls.Add(this.hyperlinkLabelControlServerSelect);
              this.Controls.Add(this.pictureBoxBtnMini);
              this.Controls.Add(this.pictureBoxBtnClose);
              this.Name = "LoginFormHeaderInBG";
              this.Size = new System.Drawing.Size(571, 39);
              ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBtnMini)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBtnClose)).EndInit();
              this.ResumeLayout(false);
              this.PerformLayout();

          }
          #endregion

          /// <summary>
          /// The two picture boxes act as buttons. Both hyperlink labels are created with Visible
          /// set to false.
          /// </summary>
          private PictureBox pictureBoxBtnClose;
          private PictureBox pictureBoxBtnMini;
          private HyperlinkLabelControl hyperlinkLabelControlServerSelect;
          private HyperlinkLabelControl hyperlinkLabelControlWebUrl;


      }
  }
