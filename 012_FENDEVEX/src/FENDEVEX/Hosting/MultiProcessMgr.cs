/*
 * Picks a per-process number and joins it to a fixed prefix to name resources such as file
 * mappings or shared memory. InitValues seeds the automatic index with the current process id and
 * resets the specified index to zero. A specified index can come from command-line arguments, text
 * or an int, and must not be negative. GetProcessIndex returns the automatic index only while it
 * is below the current process id; once it is at least the id, the specified index is used.
 */
using FENDEVEX.Extensions;

using System;
using System.Diagnostics;

namespace FENDEVEX.Hosting
{
    public class MultiProcessMgr
    {
        public static int AutoProcessIndex { get; private set; }
        public static int SpecifyProcessIndex { get; private set; }

        public const string SideProcessPrefix = "SidePro_Cache_";        

        public static void InitValues()
        {
            MultiProcessMgr.AutoProcessIndex = Process.GetCurrentProcess().Id;            
            MultiProcessMgr.SpecifyProcessIndex = 0;
        }

        public static void IncrementAutoProcessIndex()
        {
            // After InitValues, an id of 4200 becomes 14200, still not below the id, so
            // GetProcessIndex keeps returning the specified index.
            MultiProcessMgr.AutoProcessIndex += 10000;
        }

        public static bool IncrementRequired()
        {
            return MultiProcessMgr.AutoProcessIndex < Process.GetCurrentProcess().Id;
        }

        public static void SetSpecifyProcessIndex( string[] args )
        {
            // Null or empty arguments leave the specified index unchanged.
            if( args == null || args.Length <= 0 )
                return;

            // The index is the first argument, or the one after the "PSN" flag that the restart
            // helper puts first.
            var procIndex = ( args[ args[ 0 ] == "PSN" && args.Length > 1 ? 1 : 0 ] as string ).ToInt32();
            SetSpecifyProcessIndex( procIndex );
        }

        public static void SetSpecifyProcessIndex( string processIndex )
        {
            var procIndex = processIndex.ToInt32();
            SetSpecifyProcessIndex( procIndex );
        }

        public static void SetSpecifyProcessIndex( int processIndex )
        {
            // Zero is accepted; only negative values throw.
            if( processIndex < 0 )
                throw new ArgumentException( "process index should be int and > 0" );

            MultiProcessMgr.SpecifyProcessIndex = processIndex;
        }

        /// <summary>
        /// 根据进程号生成一个合法的path, 往往是 文件映射 或 共享内存 的名字
        /// </summary>
        /// <returns></returns>
        public static string CalcProcessPath()
        {
            // Example: prefix "SidePro_Cache_" with index 3 gives "SidePro_Cache_3".
            int processIndex = GetProcessIndex();
            string prefix = GetProcessPathFlag();            
            return prefix + processIndex;
        }

        public static int GetProcessIndex()
        {
            return MultiProcessMgr.IncrementRequired() ? MultiProcessMgr.AutoProcessIndex :
                MultiProcessMgr.SpecifyProcessIndex;
        }

        public static string GetProcessPathFlag()
        {
            return MultiProcessMgr.SideProcessPrefix;
        }
    }
}
