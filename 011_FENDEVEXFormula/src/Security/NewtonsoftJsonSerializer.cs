/*
 * Wraps Newtonsoft.Json behind IJsonSerializer. Each call builds new settings that leave out null
 * values and read and write enums as names. When camelCase is true, the settings also use one
 * shared resolver that camel-cases property names but leaves dictionary keys as written.
 */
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
			    // Dictionary keys keep their case (parameter names, config keys).
			    var contract = base.CreateDictionaryContract(objectType);
			    // With this identity mapping a key such as "MaxValue" is written as "MaxValue" and
			    // not as "maxValue", so lookups by the original key still match.
			    contract.DictionaryKeyResolver = key => key;
			    return contract;
			}
		}

		/// <summary>
		/// Contract resolvers cache the contracts they build, so sharing one instance avoids
		/// rebuilding them on every call.
		/// </summary>
		private static readonly CamelCaseExceptDictionaryKeysResolver SharedCamelCaseExceptDictionaryKeysResolver = new CamelCaseExceptDictionaryKeysResolver();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Serialize(object obj, bool camelCase = true, bool indented = false)
		{
		    return JsonConvert.SerializeObject(obj, CreateSerializerSettings(camelCase, indented));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public T Deserialize<T>(string jsonString, bool camelCase = true)
		{
		    return JsonConvert.DeserializeObject<T>(jsonString, CreateSerializerSettings(camelCase));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Deserialize(Type type, string jsonString, bool camelCase = true)
		{
		    return JsonConvert.DeserializeObject(jsonString, type, CreateSerializerSettings(camelCase));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual JsonSerializerSettings CreateSerializerSettings(bool camelCase = true, bool indented = false)
		{
		    // Null properties are left out on writing, so on reading they keep the type's
		    // defaults.
		    var settings = new JsonSerializerSettings
		    {
		        Formatting = indented ? Formatting.Indented : Formatting.None,
		        NullValueHandling = NullValueHandling.Ignore
		    };
		    if (camelCase)
		        settings.ContractResolver = SharedCamelCaseExceptDictionaryKeysResolver;
		    // Enums are written by name. On reading, names and numbers are both accepted.
		    settings.Converters.Add(new StringEnumConverter());
		    return settings;
		}
	}
}
