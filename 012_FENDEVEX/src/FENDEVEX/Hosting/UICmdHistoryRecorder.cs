using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 默认UI命令历史记录器
   /// </summary>
   public class UICmdHistoryRecorder : IUICmdHistoryRecorder {

      /// <summary>
      /// Recorded commands in the order they were added. Back and forward navigation moves a cursor
      /// over this list.
      /// </summary>
      private List<UICmdWrapper> m_CmdList;
      /// <summary>
      /// Cursor into m_CmdList used by GetCurrent, ToNext and ToPrevious. InStartForCurrent and
      /// InEndForCurrent report whether it sits at an end.
      /// </summary>
      private int m_CurrentIndex;

      /// <summary>
      /// canNavigate defaults to true. Callers must pass false explicitly to record a command with
      /// navigation turned off.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Add(EnumUICommandType cmdType, EnumUICommand cmd, bool canNavigate = true) {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Count() {
         return default;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper GetByIndex(int index) {
         return default;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper GetCurrent() {
         return default;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper ToNext() {
         return default;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper ToPrevious() {
         return default;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool InStartForCurrent() {
         return default;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool InEndForCurrent() {
         return default;
      }
   }
}
