/*
 * Starts a process from a command string through Process.Start.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// UI命令通过进程连接
   /// </summary>
   public class UICmdLinkByProcess : UICmdLink
   {
      private string m_CmdString;

      public UICmdLinkByProcess( EnumUICommand cmd ) : base( cmd ) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void OpenContent(IContentOwner owner, object content) {
         var cmdString = m_CmdString ?? content as string;
         // Content that is not a non-empty string starts nothing.
         if ( !string.IsNullOrEmpty( cmdString ) )
            System.Diagnostics.Process.Start( cmdString );
      }
   }
}
