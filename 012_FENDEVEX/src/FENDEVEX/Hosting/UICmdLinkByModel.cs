using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// UI命令通过有模式对话框连接
   /// </summary>
   /// <typeparam name="T"></typeparam>
   public class UICmdLinkByModel<T> : UICmdLink where T : XtraForm
   {
      /// <summary>
      /// isSingleton is left at its default of true. T must derive from XtraForm, the same
      /// constraint as the modeless link.
      /// </summary>
      public UICmdLinkByModel( EnumUICommand cmd ) : base( cmd ) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void OpenContent(IContentOwner owner, object content) {
      }
   }
}
