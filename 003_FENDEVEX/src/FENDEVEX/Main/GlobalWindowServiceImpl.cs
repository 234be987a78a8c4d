/*
 * Exposes the init and splash forms that callers assign, and reads the main form from the
 * application host, which GetCurrentWindow prefers over the init form.
 */
using FENDEVEX.Hosting;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public class GlobalWindowServiceImpl : IGlobalWindowService
    {
        public Form InitWindow
        {
            get;
            set;
        }

        public Form SplashWindow
        {
            get;
            set;
        }

        public Form MainWindow
        {
            get
            {
                return AppHost.Default?.UIWindowService?.MainWindow;
            }
        }

        public Form GetCurrentWindow()
        {
            return MainWindow ?? InitWindow;
        }
       

    }
}
