using System.Drawing;

namespace FENDEVEX.Biz.Customize
{
    /// <summary>
    /// 登录窗口样式: colours a branch may give the login header and the OK button.
    /// </summary>
    public class LoginFormStyle
    {
        public Color TitleBarBackColor { get; set; }

        public Color TitleBarBackColor2 { get; set; }

        public Color TitleBarForeColor { get; set; }
    }
}
