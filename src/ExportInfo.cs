using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Contains information about where a sermon has been exported.
	/// </summary>
	public sealed class ExportInfo : IHasEquivalence<ExportInfo>
	{
		/// <summary>
		/// Constructs an instance of <see cref="ExportInfo"/>.
		/// </summary>
		/// <param name="kind">The kind of export.</param>
		/// <param name="id">The ID of the service item the sermon has been exported to, e.g. a Google document ID.</param>
		/// <param name="date">The date the sermon was exported.</param>
		/// <param name="proclaimServiceItemMapping">Proclaim Mapping value for a particular sermon/document-heading. The value may be null.</param>
		public ExportInfo(SermonWriterExportKind kind, string id, DateTime date, string proclaimServiceItemMapping)
		{
			if (id == null)
				throw new ArgumentNullException("id");
			// Null throws ArgumentNullException; empty or whitespace-only IDs throw
			// ArgumentException. There is no length limit.
			if (id.IsNullOrWhiteSpace())
				throw new ArgumentException("id must not be empty or whitespace.", "id");

			m_kind = kind;
			m_id = id;
			// The date's kind is not checked, unlike AutoPublishInfo, so local and UTC dates are
			// both stored as given.
			m_date = date;
			m_proclaimServiceItemMapping = proclaimServiceItemMapping;
		}

		/// <summary>
		/// The kind of export.
		/// </summary>
		public SermonWriterExportKind Kind
		{
			get { return m_kind; }
		}

		/// <summary>
		/// The ID of the export, e.g. the Google Drive ID.
		/// </summary>
		public string Id
		{
			get { return m_id; }
		}

		/// <summary>
		/// The date the sermon was exported.
		/// </summary>
		public DateTime Date
		{
			get { return m_date; }
		}

		/// <summary>
		/// The Proclaim(Mobile App)-ServiceItemMapping.
		/// </summary>
		public string ProclaimServiceItemMapping
		{
			get { return m_proclaimServiceItemMapping; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="ExportInfo" />.
		/// </summary>
		/// <param name="other">The <see cref="ExportInfo" /> to compare to this instance.</param>
		public bool IsEquivalentTo(ExportInfo other)
		{
			// Dates are compared exactly, down to the tick, not to the second as AutoPublishInfo
			// does.
			return other != null && Id == other.Id && Kind == other.Kind && Date == other.Date && ProclaimServiceItemMapping == other.ProclaimServiceItemMapping;
		}

		readonly SermonWriterExportKind m_kind;
		readonly string m_id;
		readonly DateTime m_date;
		readonly string m_proclaimServiceItemMapping;
	}
}
