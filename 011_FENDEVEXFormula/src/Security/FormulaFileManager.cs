/*
 * Reads, writes and converts formula files. On reading, the raw JSON becomes a FormulaFile, a
 * default TripleDES service decrypts Header into FileHeader, and Code is decrypted with the
 * service that the header names. On writing, GenerateContent builds the header, the optional
 * password hash and the encrypted code, then serializes the whole file as JSON. Reads, writes and
 * deletes of whole files go through the static Locker. The password is checked only against a
 * salted hash in the header and takes no part in encrypting Code.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.CodeDom.Compiler;
using FENDEVEX.Formula.CodeDom.Compiler.Lexers;
using FENDEVEX.Formula.Security.Encryption;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Security
{
	public class FormulaFileManager
	{
		/// <summary>
		/// Static, so one lock covers every manager instance in the process.
		/// </summary>
		public static object Locker = new object();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormulaModel ReadModel(string path)
		{
		    var file = ReadFormulaFile(path);
		    var header = file.FileHeader;
		    // An executable file keeps its code as JSON of FormulaExecutableInfo. Such a model
		    // comes back with Code null, Executable set and Encrypted true, while a normal file
		    // comes back with its source in Code.
		    var executable = header.CodeType == FormulaConst.Security.ExecutableModel;
		    var code = Crypto(header).Decrypt(file.Code);
		    // Name comes from the file name without its extension and EditTime from the file's
		    // last write time, not from stored fields. A missing ParamModelSet becomes an empty
		    // one.
		    return new FormulaModel
		    {
		        Name = Path.GetFileNameWithoutExtension(path),
		        Description = file.Description,
		        BriefDescription = file.BriefDescription,
		        Code = executable ? null : code,
		        Executable = executable ? Json.Deserialize<FormulaExecutableInfo>(code) : null,
		        Encrypted = executable,
		        Version = file.Version,
		        Property = file.Property,
		        IsSystem = file.IsSystem,
		        Id = file.Id,
		        EditTime = File.GetLastWriteTime(path),
		        ParamModelSet = file.ParamModelSet ?? new ParamModelSet()
		    };
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool PasswordRequired(string path)
		{
		    // A password is needed only when the header holds a non-empty password hash. A header
		    // without Properties needs none.
		    return !string.IsNullOrEmpty(ReadFormulaFile(path).FileHeader.Properties?.Get<string>(FormulaConst.Security.PasswordHash));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckPassword(string path, string password)
		{
		    var properties = ReadFormulaFile(path).FileHeader.Properties;
		    var hash = properties?.Get<string>(FormulaConst.Security.PasswordHash);
		    // With no stored hash, every password passes, null included.
		    if (string.IsNullOrEmpty(hash))
		        return true;
		    // The password is hashed with the stored salt and algorithm and compared to the stored
		    // hash as Base64 text. An unknown algorithm name throws NotSupportedException instead
		    // of returning false.
		    var salt = Convert.FromBase64String(properties.Get<string>(FormulaFileCrypto.Salt));
		    return FormulaFileCrypto.CreateHash(properties.Get<string>(FormulaConst.Security.PasswordHashAlgorithm)).ComputeHash(password ?? "", salt) == hash;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormulaSimpleProperty GetSimpleProperty(string path)
		{
		    // Code is not decrypted here, but the header still is, so a header that can't be
		    // decrypted makes this call fail too.
		    var file = ReadFormulaFile(path);
		    return new FormulaSimpleProperty
		    {
		        Name = Path.GetFileNameWithoutExtension(path),
		        Description = file.Description,
		        BriefDescription = file.BriefDescription,
		        Version = file.Version,
		        Property = file.Property,
		        IsSystem = file.IsSystem,
		        Id = file.Id
		    };
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SetSystemAndVersion(string fileContent, string version, Guid id, bool system = true)
		{
		    // Works on file text, not on disk. Header and Code pass through unchanged, because
		    // FileHeader is never serialized, and the result is written without indentation.
		    var file = Json.Deserialize<FormulaFile>(fileContent);
		    file.IsSystem = system;
		    file.Version = version;
		    file.Id = id;
		    return Json.Serialize(file);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearSystem(ref string fileContent)
		{
		    // Same round trip as SetSystemAndVersion, with the new text returned through the ref
		    // argument.
		    var file = Json.Deserialize<FormulaFile>(fileContent);
		    file.IsSystem = false;
		    fileContent = Json.Serialize(file);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ReadFile(string path)
		{
		    lock (Locker)
		        return File.ReadAllText(path, Encoding.UTF8);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveNormalFile(string path, FormulaModel model, string password = null)
		{
		    // With a null password, the password properties of the existing file are kept, so
		    // saving again doesn't remove protection. Any non-null password replaces them, and an
		    // empty string leaves the file with no password at all.
		    SaveContent(path, GenerateContent(model, password, password == null ? KeptPasswordProperties(path) : null));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateExecutableFileContent(FormulaModel executableModel)
		{
		    // The executable copy holds the token stream and the model's limits, not the source.
		    var messages = new FormulaCodeMessageList();
		    // Parsing stops the conversion on error: the first message is thrown as
		    // FormulaCodeException with its column and line.
		    var units = FormulaParser.Parse(executableModel.Code, executableModel.ParamModelSet?.Keys, messages);
		    if (messages.Count > 0)
		        throw new FormulaCodeException(messages[0].Description, messages[0].Location.Column, messages[0].Location.Line);
		    // ExpireDate, TradeLogin and TradeAccount are looked up in the parsed units and copied
		    // into the executable info.
		    var properties = new PropertyLoopUpVisitor().LookUp(units);
		    var model = executableModel.Clone();
		    model.Code = null;
		    // The tokens come from a new lexer over the same source. A non-null token list is what
		    // GenerateContent takes as the mark of an executable model.
		    model.Executable = new FormulaExecutableInfo
		    {
		        ExpireDate = properties.ExpireDate,
		        TradeLogin = properties.TradeLogin,
		        TradeAccount = properties.TradeAccount,
		        Tokens = new FormulaLexer(executableModel.Code).Head.ToDtoList()
		    };
		    // Executable content gets no password and keeps no earlier header properties.
		    return GenerateContent(model, null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateNormalFileContent(FormulaModel model, string password = null)
		{
		    // Nothing is kept from an existing file. A null or empty password gives a header with
		    // no password properties.
		    return GenerateContent(model, password, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveContent(string path, string content)
		{
		    // The parent folder is created first, so a save into a new sub folder succeeds.
		    var folder = Path.GetDirectoryName(Path.GetFullPath(path));
		    if (!Directory.Exists(folder))
		        Directory.CreateDirectory(folder);
		    lock (Locker)
		        File.WriteAllText(path, content, Encoding.UTF8);
		}

		/// <summary>
		/// Shared serializer. Calls use camel case and leave out nulls unless they pass other
		/// options.
		/// </summary>
		private static readonly IJsonSerializer Json = new NewtonsoftJsonSerializer();

		/// <summary>
		/// The header itself is stored encrypted with the default TripleDES key.
		/// </summary>
		private static readonly IStringEncryptionService HeaderCrypto = new TripleDESStringEncryptionService();

		/// <summary>
		/// Files of the folder and its sub folders, as paths relative to it.
		/// </summary>
		public IList<string> ListFiles(string folder)
		{
			// A missing folder yields an empty list instead of throwing.
			if (!Directory.Exists(folder))
				return new List<string>();
			// The root gets exactly one trailing separator, so Substring removes it as well. For a
			// folder data and a file data/a/b.txt the result is a/b.txt.
			var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
				.Select(f => Path.GetFullPath(f).Substring(root.Length)).ToList();
		}

		public bool IsSystem(string path)
		{
			return ReadFormulaFile(path).IsSystem;
		}

		/// <summary>
		/// Turns a stored model (JSON of a StorableFormulaModel) into the executable file content.
		/// </summary>
		public string EncodeModelContent(string storableContent)
		{
			// Deserialized without the camel-case resolver, then put through the same parse and
			// tokenize path as GenerateExecutableFileContent.
			return GenerateExecutableFileContent(Json.Deserialize<FormulaModel>(storableContent, false));
		}

		/// <summary>
		/// Deletes the file the text names, if it is one.
		/// </summary>
		public void RemoveFile(string path)
		{
			// A missing file is ignored. The lock keeps the delete from overlapping a read or
			// write made through Locker.
			lock (Locker)
				if (File.Exists(path))
					File.Delete(path);
		}

		/// <summary>
		/// Whether another model file beside this one (same folder tree) has the same content.
		/// </summary>
		public bool HasSameFile(string path)
		{
			var full = Path.GetFullPath(path);
			// The search starts two levels up: for a/b/c/x.f the root is a/b, so files under the
			// sibling folders of c are compared too.
			var root = Path.GetDirectoryName(Path.GetDirectoryName(full));
			var content = ReadFile(full);
			// Only files with the same extension are compared, by their raw stored text, and the
			// file itself is skipped by its full path. Every candidate is read in full.
			return Directory.GetFiles(root, "*" + Path.GetExtension(full), SearchOption.AllDirectories)
				.Any(f => Path.GetFullPath(f) != full && ReadFile(f) == content);
		}

		private FormulaFile ReadFormulaFile(string path)
		{
			var file = Json.Deserialize<FormulaFile>(ReadFile(path));
			// The header has to be decrypted before Code because it names the algorithm for Code.
			file.FileHeader = Json.Deserialize<FormulaFileHeader>(HeaderCrypto.Decrypt(file.Header));
			return file;
		}

		private static IStringEncryptionService Crypto(FormulaFileHeader header)
		{
			// A header without Algorithm is read as TripleDES. The service has the default pass
			// phrase and salt.
			return FormulaFileCrypto.CreateEncryptionService(header.Algorithm ?? FormulaFileCrypto.TripleDES);
		}

		private string GenerateContent(FormulaModel model, string password, DictionaryBasedConfig keptProperties)
		{
			// A model counts as executable only when its Executable info has a token list.
			var executable = model.Executable?.Tokens != null;
			var header = new FormulaFileHeader
			{
				CodeType = executable ? FormulaConst.Security.ExecutableModel : FormulaConst.Security.NormalCode,
				Algorithm = FormulaFileCrypto.TripleDES,
				Properties = new DictionaryBasedConfig()
			};
			// Kept properties win over a password. SaveNormalFile passes them only when its
			// password is null.
			if (keptProperties != null)
			{
				foreach (var kv in keptProperties) header.Properties[kv.Key] = kv.Value;
			}
			else if (!string.IsNullOrEmpty(password))
			{
				// Each save draws a new 16-byte random salt, stored as 24 Base64 characters beside
				// the SHA1 hash, which is Base64 as well.
				var salt = new byte[16];
				using (var random = System.Security.Cryptography.RandomNumberGenerator.Create())
					random.GetBytes(salt);
				header.Properties.Set(FormulaConst.Security.PasswordHashAlgorithm, FormulaFileCrypto.Sha1);
				header.Properties.Set(FormulaFileCrypto.Salt, Convert.ToBase64String(salt));
				header.Properties.Set(FormulaConst.Security.PasswordHash, FormulaFileCrypto.CreateHash(FormulaFileCrypto.Sha1).ComputeHash(password, salt));
			}
			// Executable info is stored as JSON and normal code as source, with null becoming
			// empty. Both are encrypted by the header's algorithm.
			var file = new FormulaFile
			{
				Header = HeaderCrypto.Encrypt(Json.Serialize(header)),
				Description = model.Description,
				BriefDescription = model.BriefDescription,
				Code = Crypto(header).Encrypt(executable ? Json.Serialize(model.Executable) : model.Code ?? ""),
				Version = model.Version,
				Property = model.Property,
				IsSystem = model.IsSystem,
				Id = model.Id == Guid.Empty ? Guid.NewGuid() : model.Id,
				ParamModelSet = model.ParamModelSet
			};
			// The outer file is plain JSON, formatted as FormulaConst.Security.Indent says. Only
			// Header and Code are encrypted.
			return Json.Serialize(file, true, FormulaConst.Security.Indent);
		}

		/// <summary>
		/// The password settings of an existing file, kept when it is saved again without a new password.
		/// </summary>
		private DictionaryBasedConfig KeptPasswordProperties(string path)
		{
			// A new file has no properties to keep.
			if (!File.Exists(path))
				return null;
			var properties = ReadFormulaFile(path).FileHeader.Properties;
			// When a hash is present, the whole property set is returned, not only the password
			// keys.
			return properties != null && properties.ContainsKey(FormulaConst.Security.PasswordHash) ? properties : null;
		}
	}
}
