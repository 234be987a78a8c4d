using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// UI命令通过Custom连接
   /// </summary>
   /// <typeparam name="T"></typeparam>
   public class UICmdLinkByCustom<T> : UICmdLink where T : ICustomUICmd, new()
   {
      /// <summary>
      /// Passes only cmd to the base class, so isSingleton keeps its default of true for every
      /// custom link. The new() constraint means T needs a public parameterless constructor.
      /// </summary>
      public UICmdLinkByCustom( EnumUICommand cmd ) : base( cmd ) {
         ContentType = typeof( T );
      }

      /// <summary>
      /// A command object, not a user control: the main window has the link run it (OpenContent).
      /// </summary>
      public override bool IsLinkToUserControl => false;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void OpenContent(IContentOwner owner, object content) {
         ( content as ICustomUICmd )?.DoCommand();
      }
   }
}
