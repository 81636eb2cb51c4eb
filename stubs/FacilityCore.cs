// Stand-in for the outside library Facility.Core, which no registry serves: only the member that
// the src files call, written from its callers. The real library replaces it.
using System;
using Libronix.Utility;
using Newtonsoft.Json;

namespace Facility.Core
{
	/// <summary>
	/// Writes a service enum as its string and reads the string back through <see cref="CreateCore"/>.
	/// </summary>
	public abstract class ServiceEnumJsonConverter<T> : JsonConverter
	{
		/// <summary>
		/// Creates the service enum from its string.
		/// </summary>
		protected abstract T CreateCore(string value);

		/// <inheritdoc />
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(T);
		}

		/// <inheritdoc />
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(value.ToString());
		}

		/// <inheritdoc />
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType != JsonToken.String)
				throw new JsonSerializationException("Expected a string for {0}, not {1}.".FormatInvariant(typeof(T).Name, reader.TokenType));

			return CreateCore((string) reader.Value);
		}
	}
}
