/*
 * Compiles generated C# sources into one in-memory assembly with the standard C# code provider and
 * returns the concrete formula types in source order. Any compiler error throws
 * FormulaCodeException, and warnings are ignored.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class FormulaCompiler
    {
        public Type CompileToType(string code)
        {
            // Single-source wrapper that returns the one type found for that code.
            return CompileToTypes(new[] { code })[0];
        }

        public IList<Type> CompileToTypes(IList<string> codes)
        {
            // One compiler run for all codes (under Mono each run starts mcs).
            // The generated code uses C# 7.1 (the default literal).
var parameters = new CompilerParameters { GenerateInMemory = true, GenerateExecutable = false, TreatWarningsAsErrors = false, CompilerOptions = "-langversion:7.1" };
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Core.dll");
            parameters.ReferencedAssemblies.Add(typeof(System.Drawing.Color).Assembly.Location);
            parameters.ReferencedAssemblies.Add(typeof(FormulaBase).Assembly.Location);
            parameters.ReferencedAssemblies.Add(typeof(Newtonsoft.Json.JsonConvert).Assembly.Location);
            CompilerResults results;
            using (var provider = new CSharpCodeProvider())
                results = provider.CompileAssemblyFromSource(parameters, codes.ToArray());
            var errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToList();
            // The message lists every error with its line and column, while the exception's
            // position fields take only the first error's.
            if (errors.Count > 0)
                throw new FormulaCodeException("公式编译失败: " + string.Join("; ", errors.Select(e => $"({e.Line},{e.Column}) {e.ErrorText}")), errors[0].Column, errors[0].Line);
            var types = results.CompiledAssembly.GetTypes().Where(t => typeof(IFormula).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            // In the order of the codes: each code declares one formula class.
            return codes.Select(code => types.First(t => code.Contains("class " + t.Name + " "))).ToList();
        }
    }
}
