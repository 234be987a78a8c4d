/*
 * Holds one installed formula's id, model name, file name, version and common flag.
 */
using System;

namespace FENDEVEX.Formula.Installer.Formulas
{
    public class FormulaVersionInfo
    {
        public Guid Id { get; set; }
        public string ModelName { get; set; }
        public string FileName { get; set; }
        public string Version { get; set; }

        public bool Common { get; set; }
    }
}
