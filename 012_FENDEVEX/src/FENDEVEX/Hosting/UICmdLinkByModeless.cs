using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// UI命令通过无模式对话框连接
   /// </summary>
   /// <typeparam name="T"></typeparam>
   public class UICmdLinkByModeless<T> : UICmdLink where T : XtraForm
   {
      /// <summary>
      /// isSingleton is left at its default of true. T must derive from XtraForm, so only
      /// DevExpress forms can be linked this way.
      /// </summary>
      public UICmdLinkByModeless( EnumUICommand cmd ) : base( cmd ) {
         ContentType = typeof( T );
      }

      public UICmdLinkByModeless( EnumUICommand cmd, bool isSingleton ) : base( cmd, isSingleton ) {
         ContentType = typeof( T );
      }

      /// <summary>
      /// A modeless window, not a user control: the main window has the link open it (OpenContent).
      /// </summary>
      public override bool IsLinkToUserControl => false;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void OpenContent(IContentOwner owner, object content) {
         var form = content as Form;
         if ( form == null )
            return;
         if ( form.Visible ) {
            form.Activate();
            return;
         }
         form.Show( owner as IWin32Window );
      }
   }
}
