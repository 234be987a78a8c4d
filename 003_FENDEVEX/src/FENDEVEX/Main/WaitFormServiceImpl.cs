/*
 * Implements IWaitFormService with Show and Close methods that do nothing.
 */
using FENDEVEX.Hosting;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public class WaitFormServiceImpl : IWaitFormService
    {
        public void Close(Form parent = null)
        {
        }

        public void Show(string msg, Form parent = null)
        {
        }
    }
}
