/*
 * Describes a formula file as it is stored on disk in JSON. Header and Code hold encrypted Base64
 * text. FileHeader holds the decrypted header, which is filled in after reading. It is excluded
 * from both XML and JSON, so it never reaches the stored text.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace FENDEVEX.Formula.Security
{
	[Serializable]
	public class FormulaFile
	{
		/// <summary>
		/// TripleDES-encrypted JSON of a FormulaFileHeader. FormulaFileManager decrypts it into
		/// FileHeader before it reads Code.
		/// </summary>
		public string Header
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlIgnore]
		[JsonIgnore]
		public FormulaFileHeader FileHeader
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string BriefDescription
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Holds the encrypted source, or encrypted JSON of FormulaExecutableInfo when the header's
		/// CodeType marks an executable model.
		/// </summary>
		public string Code
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Version
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int Property
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Defaults to true, so a stored file whose JSON has no such field is read as a system
		/// file.
		/// </summary>
		public bool IsSystem
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = true;


		/// <summary>
		/// GenerateContent replaces an empty Guid with a new one, so saved files always carry an
		/// id.
		/// </summary>
		public Guid Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public ParamModelSet ParamModelSet
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
}
