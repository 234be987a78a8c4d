/*
 * Gives each form lifecycle hook of IMainWindowEvent an empty virtual body, so a subclass
 * overrides only the construct, load or shown stages it needs.
 */
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
    public class MainWindowEvent : IMainWindowEvent
    {
        public virtual void OnConstrcutEnd(Form sender)
        {

        }

        public virtual void OnConstructBegin(Form sender)
        {

        }

        public virtual void OnLoadBegin(Form sender)
        {

        }

        public virtual void OnLoadEnd(Form sender)
        {

        }

        public virtual void OnShownBegin(Form sender)
        {

        }

        public virtual void OnShownEnd(Form sender)
        {

        }
    }
}
