using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.CSharp;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class FormulaCompiler
    {
        public Type CompileToType(string code)
        {
            return null;
        }

        public IList<Type> CompileToTypes(IList<string> codes)
        {
            return null;
        }
    }
}
