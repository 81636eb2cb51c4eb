/*
 * Wraps a document status string in a value type that compares and hashes without regard to case.
 * Any string is accepted, and the static fields give the known values. JSON conversion goes
 * through the converter type named in the attribute.
 */
namespace Lorvinix.SermonWriterApi
{
	using System;
	using Newtonsoft.Json;
	
	
	
	/// <summary>
	/// Informs of the processing status of a document.
	/// </summary>
	/// <remarks>
	/// This is a string that wraps an extensible enumeration. There are well-known values as static properties.
	/// </remarks>
	[global::Newtonsoft.Json.JsonConverterAttribute(typeof(global::Lorvinix.SermonWriterApi.SermonDocumentStatusJsonConverter))]
	public struct SermonDocumentStatus
	{
		
		/// <summary>
		/// This can be null, because default(SermonDocumentStatus) never runs the constructor.
		/// </summary>
		private readonly string m_value;
		
		/// <summary>
		/// The value is stored as given, with no validation, so strings outside the listed statuses
		/// are kept too.
		/// </summary>
		public SermonDocumentStatus(string value)
		{
			m_value = value;
		}
		
		public override string ToString()
		{
			// Null maps to "", so a default instance equals new SermonDocumentStatus("") and new
			// SermonDocumentStatus(null).
			return m_value ?? "";
		}
		
		public override bool Equals(object obj)
		{
			// Only a boxed SermonDocumentStatus can match, so passing the plain string "Idea"
			// returns false.
			if (obj is global::Lorvinix.SermonWriterApi.SermonDocumentStatus)
			{
				global::Lorvinix.SermonWriterApi.SermonDocumentStatus q = (global::Lorvinix.SermonWriterApi.SermonDocumentStatus)obj;
				return this.Equals(q);
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			// This uses the same comparer as Equals, so "idea" and "Idea" hash alike and stay
			// consistent as dictionary keys.
			return global::System.StringComparer.OrdinalIgnoreCase.GetHashCode(this.ToString());
		}
		
		public bool Equals(global::Lorvinix.SermonWriterApi.SermonDocumentStatus other)
		{
			// The ordinal comparison ignores case, so new SermonDocumentStatus("inprogress")
			// equals InProgress.
			return global::System.StringComparer.OrdinalIgnoreCase.Equals(this.ToString(), other.ToString());
		}

		public static bool operator ==(global::Lorvinix.SermonWriterApi.SermonDocumentStatus left, global::Lorvinix.SermonWriterApi.SermonDocumentStatus right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(global::Lorvinix.SermonWriterApi.SermonDocumentStatus left, global::Lorvinix.SermonWriterApi.SermonDocumentStatus right)
		{
			return !left.Equals(right);
		}

		/// <summary>
		/// Idea
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentStatus Idea = new global::Lorvinix.SermonWriterApi.SermonDocumentStatus("Idea");

		/// <summary>
		/// Planned
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentStatus Planned = new global::Lorvinix.SermonWriterApi.SermonDocumentStatus("Planned");

		/// <summary>
		/// Upcoming
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentStatus Upcoming = new global::Lorvinix.SermonWriterApi.SermonDocumentStatus("Upcoming");

		/// <summary>
		/// In progress
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentStatus InProgress = new global::Lorvinix.SermonWriterApi.SermonDocumentStatus("InProgress");

		/// <summary>
		/// Delivered
		/// </summary>
		public static readonly global::Lorvinix.SermonWriterApi.SermonDocumentStatus Delivered = new global::Lorvinix.SermonWriterApi.SermonDocumentStatus("Delivered");
	}
}
