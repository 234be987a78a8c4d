using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Security
{
	public class NewtonsoftJsonSerializer : IJsonSerializer
	{
		private class CamelCaseExceptDictionaryKeysResolver : CamelCasePropertyNamesContractResolver
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override JsonDictionaryContract CreateDictionaryContract(Type objectType)
			{
				return default(JsonDictionaryContract);
			}
		}

		private static readonly CamelCaseExceptDictionaryKeysResolver SharedCamelCaseExceptDictionaryKeysResolver = new CamelCaseExceptDictionaryKeysResolver();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Serialize(object obj, bool camelCase = true, bool indented = false)
		{
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public T Deserialize<T>(string jsonString, bool camelCase = true)
		{
			return default(T);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Deserialize(Type type, string jsonString, bool camelCase = true)
		{
			return default(object);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual JsonSerializerSettings CreateSerializerSettings(bool camelCase = true, bool indented = false)
		{
			return default(JsonSerializerSettings);
		}
	}
}
