using System;
using System.Collections.Generic;
using System.Linq;

namespace FENDEVEX.Lib.PlotMgr
{
    /// <summary>Lists the drawing tools for the main form's toolbar: one instance per tool class.</summary>
    public static class PlotToolItemRegister
    {
        public static void Register(List<ExPlotBase> list)
        {
            // One button per tool text: the time-sharing and K-line variants of a tool share it.
            foreach (var tool in AllTools())
                if (!list.Any(p => p.PlotText == tool.PlotText))
                    list.Add(tool);
        }

        /// <summary>One instance of each tool class that has a tool type.</summary>
        internal static IEnumerable<ExPlotBase> AllTools()
        {
            return typeof(ExPlotBase).Assembly.GetTypes()
                .Where(t => typeof(ExPlotBase).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (ExPlotBase)Activator.CreateInstance(t))
                .Where(p => p.PlotType != PlotType.None)
                .OrderBy(p => p.PlotType);
        }
    }
}
