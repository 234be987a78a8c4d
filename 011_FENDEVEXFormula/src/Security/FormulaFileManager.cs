using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Security
{
	public class FormulaFileManager
	{
		public static object Locker = new object();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormulaModel ReadModel(string path)
		{
			return default(FormulaModel);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool PasswordRequired(string path)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckPassword(string path, string password)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormulaSimpleProperty GetSimpleProperty(string path)
		{
			return default(FormulaSimpleProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SetSystemAndVersion(string fileContent, string version, Guid id, bool system = true)
		{
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearSystem(ref string fileContent)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ReadFile(string path)
		{
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveNormalFile(string path, FormulaModel model, string password = null)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateExecutableFileContent(FormulaModel executableModel)
		{
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateNormalFileContent(FormulaModel model, string password = null)
		{
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveContent(string path, string content)
		{
		}
	}
}
