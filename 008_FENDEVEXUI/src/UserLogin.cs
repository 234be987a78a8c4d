using System.Windows.Forms;

namespace FENDEVEX.UI
{
    /// <summary>
    /// 会话中登录: the login window opened from the main window (e.g. when the trade panel is opened
    /// while logged out); closing it only cancels, the caller keeps running.
    /// </summary>
    public class UserLogin : SysLogin
    {
        public UserLogin()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
        }
    }
}
