// Stand-in for DevExpress (Utils, LookAndFeel, Skins, Images): appearance holders, tool tips,
// image collections and skin settings, built on Windows Forms. Skins only store their values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipStyle { Default, Windows7, WindowsXP }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Holds colours and font; a control bound to it takes them over when they are set.</summary>
    public partial class AppearanceObject
    {
        Color back, fore; Font font;
        internal event Action Changed;
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal void Bind(Control c) { Changed += () => ApplyTo(c); }

        internal void ApplyTo(Control c)
        {
            try
            {
                if (!back.IsEmpty) c.BackColor = back;
                if (!fore.IsEmpty) c.ForeColor = fore;
                if (font != null) c.Font = font;
            }
            catch (ArgumentException) { } // e.g. a transparent colour on a control that takes none
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }
    public partial class SuperToolTip { }
    public partial class HideException : Exception { }

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>Wraps a Windows Forms ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public bool ShowBeak { get => tip.IsBalloon; set => tip.IsBalloon = value; }
        public DefaultBoolean CloseOnClick { get; set; }
        public bool KeepWhileHovered { get; set; }
        public bool Rounded { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }

        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        public void SetTitle(Control c, string title) { if (!string.IsNullOrEmpty(title)) tip.ToolTipTitle = title; }
        /// <summary>
        /// This and SetAllowHtmlText do nothing in this stub, while DevExpress applies the icon and
        /// HTML formatting to the hint.
        /// </summary>
        public void SetToolTipIconType(Control c, ToolTipIconType type) { }
        public void SetAllowHtmlText(Control c, DefaultBoolean value) { }
        public void SetSuperTip(Control c, SuperToolTip tip) { }

        public void ShowHint(string text, string title, Point screenPoint) => ShowHint(text, title, ToolTipLocation, screenPoint);
        public void ShowHint(string text, string title, ToolTipLocation location, Point screenPoint)
        {
            var owner = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (owner == null) return;
            tip.ToolTipTitle = title ?? "";
            var p = owner.PointToClient(screenPoint);
            tip.Show(text ?? "", owner, p, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
    }

    public partial class DefaultToolTipController : Component
    {
        public ToolTipController DefaultController { get; } = new ToolTipController();
        public void SetToolTip(Control c, string text) => DefaultController.SetToolTip(c, text);
        public void SetTitle(Control c, string title) => DefaultController.SetTitle(c, title);
        public void SetToolTipIconType(Control c, ToolTipIconType type) { }
        public void SetAllowHtmlText(Control c, DefaultBoolean value) { }
        public void SetSuperTip(Control c, SuperToolTip tip) { }
    }

    public partial class ImageCollectionStreamer { }

    /// <summary>Wraps an ImageList.</summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        internal readonly ImageList List = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageList.ImageCollection Images => List.Images;
        public ImageCollectionStreamer ImageStream { get; set; }
        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            if (image == null) return;
            List.Images.Add(name, image);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }
}

namespace DevExpress.Utils.Frames
{
    public partial class ApplicationCaption : Control
    {
        protected Image fImageLogo;
        public void ShowLogo(bool show) { Invalidate(); }
    }
}

namespace DevExpress.Images
{
    /// <summary>Gallery images are not shipped: every path gives a blank placeholder.</summary>
    public partial class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        /// <summary>
        /// Every path gives a new blank 16 by 16 bitmap here, unlike DevExpress, which returns the
        /// image stored at that path.
        /// </summary>
        public Image GetImage(string path) => new Bitmap(16, 16);
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }

    public partial class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public partial class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        /// <summary>
        /// Registers nothing in this stub; in DevExpress this makes the skins in the assembly
        /// available by name.
        /// </summary>
        public void RegisterAssembly(System.Reflection.Assembly assembly) { }
    }
}

namespace DevExpress.UserSkins
{
    public partial class BonusSkins { }
}

// Namespaces that the project imports without using a type from them.
namespace DevExpress.Data { internal class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering { internal class NamespacePlaceholder { } }
namespace DevExpress.DataProcessing { internal class NamespacePlaceholder { } }
namespace DevExpress.Utils.Menu { internal class NamespacePlaceholder { } }
namespace DevExpress.Utils.Drawing { internal class NamespacePlaceholder { } }
namespace DevExpress.Utils.Paint { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Utils { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Helpers { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Filtering { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Popup { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.ViewInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.LookAndFeelHelpers { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Utils { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class NamespacePlaceholder { } }
