using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Libronix.Utility;
using Lorvinix.Sync.V3;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Represents document header items in Sermon Writer.
	/// </summary>
	public sealed class DocumentHeadingSyncItem : SermonWriterSyncItem
	{
		/// <summary>
		/// Constructs a new <c>DocumentHeadingSyncItem</c> with the given data.
		/// </summary>
		/// <param name="syncId">The sync item's ID.</param>
		/// <param name="isDeleted">True if the item has been deleted.</param>
		/// <param name="version">The sync item version, or <c>null</c>.</param>
		/// <param name="epoch">The sync item epoch, or <c>null</c>.</param>
		/// <param name="modifiedDate">The sync item's modified date.</param>
		/// <param name="title">The title.</param>
		/// <param name="groupId">The group ID or null.</param>
		/// <param name="externalId">Optional guid supplied by the client.</param>
		/// <param name="author">The item's author.</param>
		/// <param name="church">The item's church.</param>
		/// <param name="series">The title of the series.</param>
		/// <param name="date">The date.</param>
		/// <param name="tags">Verse and topic tags for this document.</param>
		/// <param name="audience">The audience of the document. This enumerates the set of values in <see cref="AudienceKind"/></param>
		/// <param name="notes">Notes that apply to this sermon.</param>
		/// <param name="description">The item's description, if any.</param>
		/// <param name="slideGroup">The item's media slide group, if any.</param>
		/// <param name="notebookId">The notebook id, if any. Should be a <see cref="Guid"/>.</param>
		/// <param name="isTemplate">If present, whether this document is a template or not.</param>
		/// <param name="lectionaryInfo">The lectionary and cycle that generated the bible reading, or <c>null</c> if it was unknown.</param>
		/// <param name="exports">The information for where the sermon was exported.</param>
		/// <param name="occasions">The special occasions for which this sermon is designed.</param>
		/// <param name="autoPublish">The information about the auto-publish action, if any.</param>
		/// <param name="language">The language of the document.</param>
		/// <param name="uiVersion">The UI version, typically equivalent to the version used by Lorvinix Desktop for a given set of changes.</param>
		/// <param name="extraPropertiesJson">Any extra properties produced by future versions of the backend that should be stored. Must be valid JSON if non-<c>null</c>.</param>
		public DocumentHeadingSyncItem(SyncId syncId, bool isDeleted, long? version, int? epoch,
			DateTimeOffset modifiedDate, string title, int? groupId, Guid? externalId, AuthorInfo author, ChurchInfo church,
			string series, DateTime? date, DocumentTagsInfo tags, IEnumerable<string> audience, string notes,
			string description, HeadingSlideGroupInfo slideGroup, string notebookId, bool? isTemplate,
			LectionaryInfo lectionaryInfo, IEnumerable<ExportInfo> exports, IEnumerable<OccasionInfo> occasions, AutoPublishInfo autoPublish,
			string language, int uiVersion, string extraPropertiesJson)
			: base(syncId, isDeleted, version, epoch, modifiedDate, extraPropertiesJson)
		{
			// The title is required; null throws ArgumentNullException and empty throws
			// ArgumentException.
			if (title == null)
				throw new ArgumentNullException("title");
			if (title.Length == 0)
				throw new ArgumentException("title must not be empty.", "title");
			if (title.Length > MaxTitleLength)
				throw new ArgumentException("title must not be longer than {0} characters.".FormatInvariant(MaxTitleLength));
			if (series != null && series.Length > MaxSeriesLength)
				throw new ArgumentException("series must not be longer than {0} characters.".FormatInvariant(MaxSeriesLength));
			// The sync ID is checked after the text limits, so a bad title is reported before a
			// wrong ID kind.
			if (syncId.Kind != SyncItemKind.DocumentHeading)
				throw new ArgumentException("syncId must be a document heading sync ID.", "syncId");
			// Series and language may be null; only their lengths are limited, to 500 and 50
			// characters.
			if (language != null && language.Length > MaxLanguageLength)
				throw new ArgumentException("language must not be longer than {0} characters.".FormatInvariant(MaxLanguageLength));
			if (notebookId != null && notebookId.Length > MaxNotebookIdLength)
				throw new ArgumentException("notebookId must not be longer than {0} characters.".FormatInvariant(MaxNotebookIdLength));

			Title = title;
			GroupId = groupId;
			ExternalId = externalId;
			Author = author;
			Church = church;
			Series = series;
			Date = date;
			Tags = tags;
			// Audience, exports and occasions are copied into read-only collections; null stays
			// null rather than becoming empty.
			Audience = audience != null ? audience.ToReadOnlyCollection() : null;
			Notes = notes;
			Description = description;
			SlideGroup = slideGroup;
			NotebookId = notebookId;
			IsTemplate = isTemplate;
			LectionaryInfo = lectionaryInfo;
			Exports = exports != null ? exports.ToReadOnlyCollection() : null;
			Occasions = occasions != null ? occasions.ToReadOnlyCollection() : null;
			AutoPublish = autoPublish;
			Language = language;
			UIVersion = uiVersion;
		}

		public string Title { get; }

		public int? GroupId { get; }

		/// <summary>
		/// An ID that can be provided by one client that will never be supplied by the backend.
		/// </summary>
		/// <remarks>Once set, must never be changed or set to <c>null</c>.</remarks>
		public Guid? ExternalId { get; }

		public AuthorInfo Author { get; }

		public ChurchInfo Church { get; }

		public string Series { get; }

		public DateTime? Date { get; }

		public DocumentTagsInfo Tags { get; }

		public ReadOnlyCollection<string> Audience { get; }

		public string Notes { get; }

		public string Description { get; }

		public HeadingSlideGroupInfo SlideGroup { get; }

		public string NotebookId { get; }

		public bool? IsTemplate { get; }

		public LectionaryInfo LectionaryInfo { get; }

		public ReadOnlyCollection<ExportInfo> Exports { get; }

		public ReadOnlyCollection<OccasionInfo> Occasions { get; }

		public AutoPublishInfo AutoPublish { get; }

		public string Language { get; }

		/// <summary>
		/// The UI-specific version of changes. Typically equivalent to the version used by Lorvinix Desktop for a given set of
		/// changes to a sermon.
		/// </summary>
		public int UIVersion { get; }

		/// <inheritdoc/>
		protected override bool IsContentEquivalentToCore(SyncItem other)
		{
			var docHeader = other as DocumentHeadingSyncItem;
			// GroupId and ExternalId are not part of equivalence, so headings differing only in
			// those still count as having the same content.
			return docHeader != null
				&& docHeader.Title == Title
				&& Equivalence.AreEquivalent(docHeader.Author, Author)
				&& Equivalence.AreEquivalent(docHeader.Church, Church)
				&& docHeader.Series == Series
				&& docHeader.Date == Date
				&& Equivalence.AreEquivalent(docHeader.Tags, Tags)
				&& docHeader.Audience.AreEqual(Audience)
				&& docHeader.Notes == Notes
				&& docHeader.Description == Description
				&& Equivalence.AreEquivalent(docHeader.SlideGroup, SlideGroup)
				&& docHeader.NotebookId == NotebookId
				&& docHeader.IsTemplate == IsTemplate
				&& Equivalence.AreEquivalent(docHeader.LectionaryInfo, LectionaryInfo)
				&& Equivalence.AreSequencesEquivalent(docHeader.Exports, Exports)
				&& Equivalence.AreSequencesEquivalent(docHeader.Occasions, Occasions)
				&& Equivalence.AreEquivalent(docHeader.AutoPublish, AutoPublish)
				&& docHeader.Language == Language
				&& docHeader.UIVersion == UIVersion;
		}

		public static readonly int MaxTitleLength = 500;
		public static readonly int MaxSeriesLength = 500;
		public static readonly int MaxLanguageLength = 50;

		/// <summary>
		/// The maximum length of a notebook ID.
		/// </summary>
		public static readonly int MaxNotebookIdLength = 50;
	}
}
