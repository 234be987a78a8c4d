/*
 * UI installer implementation whose Install call does nothing.
 */
using FENDEVEX.Hosting;

namespace FENDEVEX.Main
{
    public class DefaultUIInstaller : IUIInstaller
    {
        public void Install()
        {
        }
    }
}
