using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    public class UICommandHandler
    {
        /// <summary>
        /// Base ID for the special command that leaves custom mode; 100000 sits above the range of
        /// ordinary command IDs.
        /// </summary>
        public const int cst_基础ID_特殊命令_从自定义跳出 = 100000;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EnumUICommand ConverToCommonCmd(EnumUICommand cmd)
        {
            // A "jump out of the custom page" command is its ordinary command plus the base ID.
            int id = (int)cmd;
            return id >= cst_基础ID_特殊命令_从自定义跳出 ? (EnumUICommand)(id - cst_基础ID_特殊命令_从自定义跳出) : cmd;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UICommandHandler()
        {
        }
    }
}
