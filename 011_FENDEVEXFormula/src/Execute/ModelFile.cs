using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.CodeDom.Compiler;
using FENDEVEX.Formula.CodeDom.Compiler.Lexers;
using FENDEVEX.Formula.Security;

namespace FENDEVEX.Formula.Execute
{
    public enum ModelMode
    {
        Normal,
        System
    }

    public class ModelException : Exception
    {
        public ModelException(string message) : base(message)
        {
        }

        public ModelException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A model file of the library (Formula/Models/&lt;category&gt;/&lt;name&gt;.fml) in the
    /// <see cref="FormulaFileManager"/> format; Content is the model as a <see cref="StorableFormulaModel"/>.
    /// </summary>
    public class ModelFile
    {
        public const string DefaultExtensionName = ".fml";

        private static readonly FormulaFileManager FileManager = new FormulaFileManager();

        public ModelFile(Guid id, string name, string content)
        {
            Id = id;
            Name = name;
            Content = content;
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Content { get; set; }

        public ModelMode Mode { get; set; }

        public static ModelFile Load(string path)
        {
            if (!File.Exists(path))
                throw new ModelException($"模型文件 '{path}' 不存在");
            var model = FileManager.ReadModel(path);
            return new ModelFile(model.Id, model.Name, StorableFormulaModel.FromModel(model).Serialize())
            {
                Mode = model.IsSystem ? ModelMode.System : ModelMode.Normal
            };
        }

        /// <summary>Writes the file; without a password an existing file keeps its own.</summary>
        public void Save(string path, string password = null)
        {
            var model = StorableFormulaModel.Deserialize(Content);
            model.Id = Id;
            model.Name = Name;
            FileManager.SaveNormalFile(path, model, password);
        }
    }

    /// <summary>A model in the form it is stored and compiled in.</summary>
    public class StorableFormulaModel : FormulaModel
    {
        private static readonly IJsonSerializer Json = new NewtonsoftJsonSerializer();

        public static StorableFormulaModel FromModel(FormulaModel model)
        {
            return Deserialize(Json.Serialize(model, false));
        }

        public string Serialize()
        {
            return Json.Serialize(this, false);
        }

        public static StorableFormulaModel Deserialize(string content)
        {
            return Json.Deserialize<StorableFormulaModel>(content, false);
        }
    }

    /// <summary>Gives the lexer of a model's body: its source, or the tokens of an executable model.</summary>
    public class ModelBodyFactory
    {
        private readonly FormulaFileManager _fileManager;

        public ModelBodyFactory(FormulaFileManager fileManager)
        {
            _fileManager = fileManager;
        }

        public IFormulaLexer CreateLexer(StorableFormulaModel model)
        {
            if (model.Executable?.Tokens != null)
                return new FormulaLexer(TokenExtensions.ToTokenTree(model.Executable.Tokens));
            return new FormulaLexer(model.Code ?? "");
        }

        /// <summary>Text that tells this body apart (for the compiled type cache).</summary>
        public string BodyKey(StorableFormulaModel model)
        {
            return model.Executable?.Tokens != null
                ? string.Join("\u0001", model.Executable.Tokens.Select(t => t.K + ":" + t.V))
                : model.Code ?? "";
        }
    }
}
