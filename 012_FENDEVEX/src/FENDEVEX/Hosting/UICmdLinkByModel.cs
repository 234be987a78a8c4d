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
         ContentType = typeof( T );
      }

      public UICmdLinkByModel( EnumUICommand cmd, bool isSingleton ) : base( cmd, isSingleton ) {
         ContentType = typeof( T );
      }

      /// <summary>
      /// A modal dialog, not a user control: the main window has the link open it (OpenContent).
      /// </summary>
      public override bool IsLinkToUserControl => false;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void OpenContent(IContentOwner owner, object content) {
         var form = content as Form;
         if ( form == null )
            return;
         form.ShowDialog( owner as IWin32Window );
         // A dialog made for this call only is released once it closes.
         if ( !IsSingleton )
            form.Dispose();
      }
   }
}
