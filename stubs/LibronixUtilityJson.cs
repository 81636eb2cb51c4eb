// Stand-in for the Json namespaces of the outside library Libronix.Utility, which no registry
// serves: only the members that the src files call, handing on to Newtonsoft.Json. The real
// library replaces it.
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Libronix.Utility.Json
{
	/// <summary>
	/// Provides JSON helpers.
	/// </summary>
	public static class JsonUtility
	{
		/// <summary>
		/// Compares JSON tokens by content.
		/// </summary>
		public static readonly IEqualityComparer<JToken> JTokenEqualityComparer = new Newtonsoft.Json.Linq.JTokenEqualityComparer();
	}
}

namespace Libronix.Utility.Json.Converters
{
	/// <summary>
	/// Writes a <see cref="DateTime"/> as its date alone, "yyyy-MM-dd", and reads that back.
	/// </summary>
	public sealed class IsoDateOnlyJsonConverter : JsonConverter
	{
		/// <inheritdoc />
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(DateTime) || objectType == typeof(DateTime?);
		}

		/// <inheritdoc />
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(((DateTime) value).ToString(c_format, CultureInfo.InvariantCulture));
		}

		/// <inheritdoc />
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;

			// The reader may already have turned the text into a DateTime.
			if (reader.Value is DateTime date)
				return date.Date;
			if (reader.Value is string text)
				return DateTime.ParseExact(text, c_format, CultureInfo.InvariantCulture);

			throw new JsonSerializationException("Expected a date string, not {0}.".FormatInvariant(reader.TokenType));
		}

		const string c_format = "yyyy-MM-dd";
	}
}
