using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// UI命令连接
   /// </summary>
   public abstract class UICmdLink
   {
      /// <summary>
      /// The temporary instance is typed as a Control and kept apart from m_ContentInstance.
      /// Setting one does not assign the other.
      /// </summary>
      private Control m_TempContentInstance;
      /// <summary>
      /// Content instance held by this link. ContentInstance exposes it, and CreateContentInstance
      /// is the private path that produces it.
      /// </summary>
      private object m_ContentInstance;

      /// <summary>
      /// 打开Content
      /// </summary>
      /// <param name="owner"></param>
      /// <param name="content"></param>
      public abstract void OpenContent( IContentOwner owner, object content );

      /// <summary>
      /// UI命令连接
      /// </summary>
      /// <param name="cmd"></param>
      /// <param name="isSingleton"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public UICmdLink( EnumUICommand cmd, bool isSingleton = true ) {
         this.UICmd = cmd;
         this.IsSingleton = isSingleton;
      }

      /// <summary>
      /// UI命令
      /// </summary>
      public EnumUICommand UICmd { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
      /// <summary>
      /// 内容类类型
      /// </summary>
      public Type ContentType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }
      /// <summary>
      /// 单子
      /// </summary>
      public bool IsSingleton { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }


      /// <summary>
      /// 重置状态
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void ResetStatus() {
         m_ContentInstance = null;
      }

      /// <summary>
      /// 设置临时实例
      /// </summary>
      /// <param name="tempContentInstance"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void SetTempContentInstance( Control tempContentInstance ) {
         m_TempContentInstance = tempContentInstance;
      }

      /// <summary>
      /// 内容实例
      /// </summary>
      public object ContentInstance {
         // ContentInstance is read-only from outside. Instances come only through this class, not
         // from callers.
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            if ( m_TempContentInstance != null )
               return m_TempContentInstance;
            if ( !IsSingleton )
               return CreateContentInstance();
            // A closed (disposed) window or control is made again.
            if ( m_ContentInstance == null || ( m_ContentInstance as Control )?.IsDisposed == true )
               m_ContentInstance = CreateContentInstance();
            return m_ContentInstance;
         }
      }

      /// <summary>
      /// CreateContentInstance
      /// </summary>
      /// <returns></returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private object CreateContentInstance() {
         if ( ContentType == null )
            return null;
         try {
            return Activator.CreateInstance( ContentType );
         }
         catch ( Exception ex ) {
            LogError( ex );
            return null;
         }
      }

      /// <summary>
      /// LogError
      /// </summary>
      /// <param name="ex"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static void LogError( Exception ex ) {
         AppHost.LogService?.LogError( ex );
      }

      /// <summary>
      /// 指示是否连接至UserControl
      /// （对于非None命令，均是指向UserControl）
      /// （目的是为了返回Navigate导致switch不处理UI操作）
      /// </summary>
      public virtual bool IsLinkToUserControl {
         // The base class returns true; the None, modal and modeless links, which open no user
         // control, override this.
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return true;
         }
      }
   }
}
