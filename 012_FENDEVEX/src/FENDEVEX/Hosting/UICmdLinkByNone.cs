/*
 * A link for a command that opens nothing. OpenContent does nothing, and IsLinkToUserControl is
 * false.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// UI命令通过无连接
   /// </summary>
   public class UICmdLinkByNone : UICmdLink
   {
      public UICmdLinkByNone( EnumUICommand cmd ) : base( cmd ) {
      }

      /// <summary>
      /// 指示是否连接至UserControl
      /// （对于非None命令，均是指向UserControl）
      /// （目的是为了返回Navigate导致switch不处理UI操作）
      /// </summary>
      public override bool IsLinkToUserControl {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return false;
         }
      }

      /// <summary>
      /// ContentType is never set here, so the base ContentInstance is null unless a temporary
      /// instance was set.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void OpenContent(IContentOwner owner, object content) {
      }
   }
}
