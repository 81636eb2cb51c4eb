namespace Lorvinix.SermonWriterApi
{
	using System;
	using Newtonsoft.Json;
	
	
	
	/// <summary>
	/// Facets to request, e.g., "Status".
	/// </summary>
	/// <remarks>
	/// This is a string that wraps an extensible enumeration. There are well-known values as static properties.
	/// </remarks>
	[global::Newtonsoft.Json.JsonConverterAttribute(typeof(global::Lorvinix.SermonWriterApi.SermonDocumentFacetFieldJsonConverter))]
	public struct SermonDocumentFacetField
	{
		
		/// <summary>
		/// Null in a default instance or when built from null; ToString turns that into an empty
		/// string.
		/// </summary>
		private readonly string m_value;
		
		public SermonDocumentFacetField(string value)
		{
			// Any text is kept as given, with no check against the well-known values below, so
			// fields beyond those listed are accepted.
			m_value = value;
		}
		
		public override string ToString()
		{
			// Empty rather than null, so Equals always compares two strings.
			return m_value ?? "";
		}
		
		public override bool Equals(object obj)
		{
			// Only a boxed value of this same struct can match; a plain string such as "Status"
			// gives false.
			if (obj is global::Lorvinix.SermonWriterApi.SermonDocumentFacetField)
			{
				global::Lorvinix.SermonWriterApi.SermonDocumentFacetField q = (global::Lorvinix.SermonWriterApi.SermonDocumentFacetField)obj;
				return this.Equals(q);
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return global::System.StringComparer.OrdinalIgnoreCase.GetHashCode(this.ToString());
		}
		
		public bool Equals(global::Lorvinix.SermonWriterApi.SermonDocumentFacetField other)
		{
			// Comparison is ordinal, ignores case and goes through ToString, so "status" equals
			// Status and a null value equals an empty one.
			return global::System.StringComparer.OrdinalIgnoreCase.Equals(this.ToString(), other.ToString());
		}

		/// <summary>
		/// Follows Equals, so the operators ignore case too.
		/// </summary>
		public static bool operator ==(global::Lorvinix.SermonWriterApi.SermonDocumentFacetField left, global::Lorvinix.SermonWriterApi.SermonDocumentFacetField right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(global::Lorvinix.SermonWriterApi.SermonDocumentFacetField left, global::Lorvinix.SermonWriterApi.SermonDocumentFacetField right)
		{
			return !left.Equals(right);
		}

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "Venue".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField Venue = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("Venue");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "Series".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField Series = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("Series");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "Service".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField Service = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("Service");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "KeyTopics".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField KeyTopics = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("KeyTopics");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "KeyPassages".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField KeyPassages = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("KeyPassages");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "Author".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField Author = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("Author");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "Audience".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField Audience = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("Audience");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "Status".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField Status = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("Status");

		/// <summary>
		/// Tabulates values for a particular type of reference, such as "LectionarySeason".
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentFacetField LectionarySeason = new global::Lorvinix.SermonWriterApi.SermonDocumentFacetField("LectionarySeason");
	}
}
