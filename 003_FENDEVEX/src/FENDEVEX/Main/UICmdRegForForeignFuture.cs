/*
 * Menu command register whose CmdType is fixed at ForeignFuture. Its RegisterCmd override adds its
 * links to the list it receives, so they are grouped under that command type.
 */
using FENDEVEX.Hosting;
using ML.Common;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main
{
    class UICmdRegForForeignFuture : UICmdRegister
    {

        public override EnumUICommandType CmdType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return EnumUICommandType.ForeignFuture;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RegisterCmd(List<UICmdLink> linkList)
        {
        }
    }
}
