  /*
   * Shows a small topmost notice at the bottom-right of the primary screen when a server
   * connection drops or is restored, and closes it by itself. ShowWarningFrm builds the form from
   * a type code, names it "frmShowWarning" and shows it only if no live form with that name is
   * open. ShowSessionWarning uses the same name lookup to either open a reconnect notice or turn
   * an open notice into one. Both static entry points first move onto the parent form's UI thread,
   * and any later size change starts a two-second one-shot timer that closes the form.
   */
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.ComponentModel;
  using ML.Common;
  using FENDEVEX.Hosting;
  using FENDEVEX.Hosting.Localization;
  using DevExpress.XtraEditors;
  using DevExpress.Utils;
  using FENDEVEX.UI.Properties;

  namespace FENDEVEX.UI
  {
      public class FrmWarning : FrmBase
      {
          /// <summary>
          /// Public so ShowSessionWarning can swap the image and text of a notice that is already
          /// open.
          /// </summary>
          public PictureBox pic;
          public LabelControl lblMsg;
          private System.ComponentModel.IContainer components = null;

          public FrmWarning()
          {
              InitializeComponent();
          }

          /// <summary>
          /// One localizer shared by all instances; the Chinese literals passed to it are its
          /// lookup keys.
          /// </summary>
          static IStringLocalizer<FrmWarning> SL = StringLocalizer.Create<FrmWarning>();
      /// <summary>
      /// With no parent given, this falls back to the host's main window, and if that is null too
      /// nothing is shown. When called off the UI thread, it re-queues itself through InvokeSafely
      /// and returns, so all form work runs on the parent's thread.
      /// </summary>
      public static void ShowSessionWarning(Form parentForm)
      {
            if (parentForm == null) parentForm = AppHost.Default.UIWindowService.MainWindow;
            if (parentForm == null) return;
            if (parentForm.InvokeRequired)
            {
                parentForm.InvokeSafely(new Action<Form>(ShowSessionWarning), parentForm);
                return;
            }
            
            // This is the same name key that ShowWarningFrm assigns, so the lookup finds the
            // notice it opened.
            var frm = Application.OpenForms["frmShowWarning"];
            if (frm == null || frm.IsDisposed)
            {
                ShowWarningFrm(9, parentForm);
            }
            else
            {              
                FrmWarning f = frm as FrmWarning;
                Point pt = f.Location;
                // An open notice is changed in place: it moves 200 pixels right, narrows to the
                // reconnect width and gets the reconnect text and image.
                f.Location = new Point(pt.X + 200, pt.Y);  
                f.Width = 182;
                f.Text = SL["提示"];
                f.lblMsg.Text = SL["重连成功！"];
                f.pic.Image = Resources.Conn;
            }
        }

        public static void ShowWarningFrm(int T, Form parentForm)
        {
            if (parentForm == null) parentForm = AppHost.Default.UIWindowService.MainWindow;
            if (parentForm == null) return;
            if (parentForm.InvokeRequired)
            {
                parentForm.InvokeSafely(new Action<int, Form>(ShowWarningFrm), T, parentForm);
                return;
            }
            
            FrmWarning frm = new FrmWarning(T);
            // Code 9 selects the reconnect message in the constructor and a narrower window.
            if (T == 9)
            {
                frm.Width = 182;
            }                
            frm.Name = "frmShowWarning";
            //转换成屏幕坐标系中的坐标
            Point screenCoordinate = new Point(Screen.PrimaryScreen.WorkingArea.Width - frm.Width,
                                               Screen.PrimaryScreen.WorkingArea.Height);
            frm.PointToScreen(screenCoordinate);
            // Pins the form's bottom-right corner to that of the working area: with a 1920x1040
            // working area and a 182x100 form, Location becomes (1738, 940).
            frm.Location = new Point(screenCoordinate.X, screenCoordinate.Y - frm.Height);
            var f = Application.OpenForms["frmShowWarning"];
            if (f == null || f.IsDisposed)
            {                   
                // Shown only when no live "frmShowWarning" exists, so this path never puts two
                // notices on screen.
                frm.Show(parentForm);
            }
        }

        /// <summary>
        /// Code 0 gives the trading-server disconnect text and 1 the market-server one, both
        /// keeping the designer's warning image. Any other code gives the reconnect text with the
        /// Conn image.
        /// </summary>
        public FrmWarning(int T)
          {
              InitializeComponent();
              if (T == 0)
              {
                  this.lblMsg.Text = SL["与交易服务器的连接发生异常！已断开，正在重连..."];
              }
              else if (T == 1)
              {
                  this.lblMsg.Text = SL["与行情服务器的连接发生异常！已断开，正在重连..."];
              }
              else
              {
                  this.lblMsg.Text = SL["重连成功！"];
                  this.pic.Image = Resources.Conn;
              }
          }

        private void FrmWarning_SizeChanged(object sender, EventArgs e)
        {
            // Each size change, such as a Width set above, starts its own timer. AutoReset false
            // makes it fire only once, 2000 ms later.
            System.Timers.Timer tt = new System.Timers.Timer();
            tt.Interval = 2000;
            tt.AutoReset = false;
            tt.Elapsed += Timer_Elapsed;
            tt.Start();
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // System.Timers raises Elapsed on a pool thread, so once a handle exists the close
                // is marshalled through InvokeSafely; any exception from closing is swallowed.
                if (this.IsHandleCreated)
                {
                    this.InvokeSafely(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.Close();
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
          {
              if (disposing && (components != null))
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }

          /// <summary>
          /// SizeChanged is attached after ApplyResources has sized the form, so the initial layout
          /// does not start the close timer.
          /// </summary>
          private void InitializeComponent()
          {
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWarning));
              this.lblMsg = new DevExpress.XtraEditors.LabelControl();
              this.pic = new System.Windows.Forms.PictureBox();
              ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
              this.SuspendLayout();
              // 
              // lblMsg
              // 
              resources.ApplyResources(this.lblMsg, "lblMsg");
              this.lblMsg.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblMsg.Appearance.FontSizeDelta")));
              this.lblMsg.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblMsg.Appearance.FontStyleDelta")));
              this.lblMsg.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblMsg.Appearance.GradientMode")));
              this.lblMsg.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblMsg.Appearance.Image")));
              this.lblMsg.Appearance.Options.UseFont = true;
              this.lblMsg.Name = "lblMsg";
              // 
              // pic
              // 
              resources.ApplyResources(this.pic, "pic");
              this.pic.Image = global::FENDEVEX.UI.Properties.Resources.warn;
              this.pic.Name = "pic";
              this.pic.TabStop = false;
              // 
              // FrmWarning
              // 
              resources.ApplyResources(this, "$this");
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.Controls.Add(this.lblMsg);
              this.Controls.Add(this.pic);
              this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
              this.Name = "FrmWarning";
              this.ShowIcon = false;
              this.TopMost = true;
              this.SizeChanged += new System.EventHandler(this.FrmWarning_SizeChanged);
              ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
              this.ResumeLayout(false);
              this.PerformLayout();

          }
      }
  }
