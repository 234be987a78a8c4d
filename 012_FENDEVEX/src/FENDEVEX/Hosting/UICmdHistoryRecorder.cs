/*
 * Keeps a browser-like back and forward history of UI commands, made of a list and a current
 * index. Add drops any entries after the current one, then appends the new command and makes it
 * current. ToNext and ToPrevious move to the nearest entry with CanNavigate set, skipping the
 * others. InStartForCurrent and InEndForCurrent run the same search without moving.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 默认UI命令历史记录器
   /// </summary>
   public class UICmdHistoryRecorder : IUICmdHistoryRecorder {

      private List<UICmdWrapper> m_CmdList = new List<UICmdWrapper>();
      /// <summary>
      /// -1 means there is no current entry, so GetCurrent returns null until the first Add.
      /// </summary>
      private int m_CurrentIndex = -1;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Add(EnumUICommandType cmdType, EnumUICommand cmd, bool canNavigate = true) {
         var current = GetCurrent();
         // Running the current command again records nothing.
         if ( current != null && current.CmdType == cmdType && current.Cmd == cmd )
            return;
         // Like a browser: entries after the current one (reached by going back) are dropped.
         if ( m_CurrentIndex < m_CmdList.Count - 1 )
            m_CmdList.RemoveRange( m_CurrentIndex + 1, m_CmdList.Count - m_CurrentIndex - 1 );
         m_CmdList.Add( new UICmdWrapper { CmdType = cmdType, Cmd = cmd, CanNavigate = canNavigate } );
         // The new entry becomes current even when CanNavigate is false, but later moves skip it.
         m_CurrentIndex = m_CmdList.Count - 1;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Count() {
         return m_CmdList.Count;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper GetByIndex(int index) {
         // An out-of-range index, including -1, returns null instead of throwing.
         return index >= 0 && index < m_CmdList.Count ? m_CmdList[index] : null;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper GetCurrent() {
         return GetByIndex( m_CurrentIndex );
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper ToNext() {
         int index = FindNavigable( m_CurrentIndex + 1, 1 );
         // When nothing navigable is found, the index stays where it is and the current entry is
         // returned, which is null on an empty list. For example, in [A, B (not navigable), C]
         // with C current, ToPrevious skips B and lands on A.
         if ( index < 0 )
            return GetCurrent();
         m_CurrentIndex = index;
         return m_CmdList[index];
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdWrapper ToPrevious() {
         int index = FindNavigable( m_CurrentIndex - 1, -1 );
         if ( index < 0 )
            return GetCurrent();
         m_CurrentIndex = index;
         return m_CmdList[index];
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool InStartForCurrent() {
         // This is true when no earlier entry is navigable, for example when the current entry is
         // at index 0.
         return FindNavigable( m_CurrentIndex - 1, -1 ) < 0;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool InEndForCurrent() {
         return FindNavigable( m_CurrentIndex + 1, 1 ) < 0;
      }

      /// <summary>
      /// Index of the first navigable entry from start in the given direction, or -1.
      /// </summary>
      private int FindNavigable(int start, int step) {
         // A start of -1 or Count is already out of range, so the loop ends at once and returns
         // -1.
         for ( int i = start; i >= 0 && i < m_CmdList.Count; i += step )
            if ( m_CmdList[i].CanNavigate )
               return i;
         return -1;
      }
   }
}
