namespace Lorvinix.SermonWriterApi
{
	using System;
	using Newtonsoft.Json;
	
	
	
	/// <summary>
	/// Sort order to use for results.
	/// </summary>
	/// <remarks>
	/// This is a string that wraps an extensible enumeration. There are well-known values as static properties.
	/// </remarks>
	[global::Newtonsoft.Json.JsonConverterAttribute(typeof(global::Lorvinix.SermonWriterApi.SermonDocumentSortJsonConverter))]
	public struct SermonDocumentSort
	{
		
		/// <summary>
		/// Null in a default instance or when built from null; ToString reports it as an empty
		/// string.
		/// </summary>
		private readonly string m_value;
		
		public SermonDocumentSort(string value)
		{
			// Stored as given and unchecked, so sort orders beyond the listed ones are accepted.
			m_value = value;
		}
		
		public override string ToString()
		{
			// Null becomes empty so Equals always compares two strings.
			return m_value ?? "";
		}
		
		public override bool Equals(object obj)
		{
			// Only a boxed SermonDocumentSort can match; a plain string gives false.
			if (obj is global::Lorvinix.SermonWriterApi.SermonDocumentSort)
			{
				global::Lorvinix.SermonWriterApi.SermonDocumentSort q = (global::Lorvinix.SermonWriterApi.SermonDocumentSort)obj;
				return this.Equals(q);
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return global::System.StringComparer.OrdinalIgnoreCase.GetHashCode(this.ToString());
		}
		
		public bool Equals(global::Lorvinix.SermonWriterApi.SermonDocumentSort other)
		{
			// Ordinal ignore-case comparison of the ToString results, so "DateAsc" equals DateAsc,
			// whose text is "dateAsc", and null equals "".
			return global::System.StringComparer.OrdinalIgnoreCase.Equals(this.ToString(), other.ToString());
		}

		/// <summary>
		/// Sort by date ascending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort DateAsc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("dateAsc");

		/// <summary>
		/// Sort by date descending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort DateDesc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("dateDesc");

		/// <summary>
		/// Sort by title ascending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort TitleAsc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("titleAsc");

		/// <summary>
		/// Sort by title descending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort TitleDesc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("titleDesc");

		/// <summary>
		/// Sort by series ascending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort SeriesAsc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("seriesAsc");

		/// <summary>
		/// Sort by series descending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort SeriesDesc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("seriesDesc");

		/// <summary>
		/// Sort by modified date ascending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort ModifiedDateAsc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("modifiedDateAsc");

		/// <summary>
		/// Sort by modified date descending.
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentSort ModifiedDateDesc = new global::Lorvinix.SermonWriterApi.SermonDocumentSort("modifiedDateDesc");
	}
}
