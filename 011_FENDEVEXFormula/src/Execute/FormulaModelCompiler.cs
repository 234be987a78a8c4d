/*
 * Checks and compiles formula models into runtime types. Both entry points run the same Parse
 * step. It lexes the model body, parses it into unit blocks and validates the blocks only when
 * parsing produced no messages. Check also validates each parameter and returns both message
 * lists. Compiler turns the first error into an exception. Otherwise it chooses a row or column
 * translator from the properties found in the units, compiles the generated code and stores the
 * type in a process-wide cache shared under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.CodeDom.Compiler;
using FENDEVEX.Formula.CodeDom.Compiler.Exceptions;
using FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators;
using FENDEVEX.Formula.CodeDom.Compiler.Validators;
using FENDEVEX.Formula.CodeDom.Expressions;
using FENDEVEX.Formula.Models;

namespace FENDEVEX.Formula.Execute
{
    /// <summary>
    /// Grammar check and compilation of a model: parse, validate, translate to C# (row by row, or
    /// column by column when functions read later bars), compile. Compiled types are kept per body.
    /// </summary>
    public static class FormulaModelCompiler
    {
        /// <summary>
        /// Cache of compiled types keyed by the model-and-body text built in Compiler; shared by
        /// all callers and guarded by lock (Types).
        /// </summary>
        private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        /// <summary>
        /// Each failing parameter adds "name: message"; a null ParamModelSet counts as no
        /// parameters, and code messages come from Parse.
        /// </summary>
        public static GrammarCheckResult Check(StorableFormulaModel storable, ModelBodyFactory bodyFactory)
        {
            var result = new GrammarCheckResult { CodeMessages = new FormulaCodeMessageList(), ParameterMessages = new List<string>() };
            foreach (var parameter in (storable.ParamModelSet ?? new ParamModelSet()).Values)
                if (!parameter.Check(out var message))
                    result.ParameterMessages.Add(parameter.Name + ": " + message);
            Parse(storable, bodyFactory, result.CodeMessages);
            return result;
        }

        public static Type Compiler(StorableFormulaModel storable, ModelBodyFactory bodyFactory)
        {
            // The key joins id, name, body text and every parameter's name=default with separator
            // characters, so changing any of these compiles a new type instead of reusing a cached
            // one.
            var key = storable.Id + "\u0002" + storable.Name + "\u0002" + bodyFactory.BodyKey(storable) + "\u0002" +
                      string.Join(",", (storable.ParamModelSet ?? new ParamModelSet()).Values.Select(p => p.Name + "=" + p.Default));
            // Lookup, compile and store all happen inside the lock, so each key is compiled once
            // even under concurrent calls, at the cost of serialising all compilations.
            lock (Types)
            {
                if (Types.TryGetValue(key, out var type))
                    return type;
                var messages = new FormulaCodeMessageList();
                var units = Parse(storable, bodyFactory, messages);
                // Only errors stop compilation; warnings and other message types are ignored here.
                var error = messages.FirstOrDefault(m => m.Type == MessageType.Error);
                // The exception takes the column before the line, matching FormulaCodeException's
                // argument order.
                if (error != null)
                    throw new FormulaCodeException(error.Description, error.Location.Column, error.Location.Line);
                var properties = new PropertyLoopUpVisitor().LookUp(units);
                // RefAfter selects the column-by-column translator, used when functions read later
                // bars; otherwise code is generated row by row.
                FormulaTranslator translator = properties.RefAfter ? (FormulaTranslator)new FormulaTranslatorByColumn() : new FormulaTranslatorByRow();
                var code = translator.Translate(new FormulaTranslateInput
                {
                    Model = storable,
                    UnitBlocks = units,
                    Properties = properties,
                    ConstantVariables = new ConstantVariableLookUpExpressionVisitor().LookUp(units)
                });
                type = new FormulaCompiler().CompileToType(code);
                // Only successful compilations are cached; a failed model is parsed again on every
                // call.
                Types[key] = type;
                return type;
            }
        }

        /// <summary>
        /// Appends to the caller's message list and always returns a non-null list, empty when the
        /// parser throws.
        /// </summary>
        private static IList<IFormulaUnitBlock> Parse(StorableFormulaModel storable, ModelBodyFactory bodyFactory, FormulaCodeMessageList messages)
        {
            IList<IFormulaUnitBlock> units;
            try
            {
                var parser = new FormulaParser(bodyFactory.CreateLexer(storable), storable.ParamModelSet?.Keys);
                units = parser.Parse();
                messages.AddRange(parser.Messages);
            }
            catch (ParserException ex)
            {
                // A parser exception becomes a single error at its location, and validation is
                // skipped.
                messages.AddError(ex.Message, ex.Location);
                return new List<IFormulaUnitBlock>();
            }
            // Any parser message, even a non-error one, skips the empty-body check and the
            // validators.
            if (messages.Count > 0)
                return units;
            if (units.Count == 0)
                messages.AddError("公式没有语句", new TextLocation(1, 1));
            else
                messages.AddRange(new CompositeExpressionValidator().Validate(units).Messages);
            return units;
        }
    }
}
