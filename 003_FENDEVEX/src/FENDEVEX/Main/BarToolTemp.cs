/*
 * Holds the settings of one menu item in a small object that can be passed between menu-handling
 * code. Name is the item's localization key and Visb is its visibility flag.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 菜单项目的配置类
    /// 只是为了方便交换 用
    /// </summary>
    class BarToolTemp
    {
        /// <summary>
        /// 菜单项的本地化标识
        /// </summary>
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public bool Visb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
