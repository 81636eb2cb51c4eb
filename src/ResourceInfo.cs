using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Encapsulates information about a Bible resource.
	/// </summary>
	public sealed class ResourceInfo : IHasEquivalence<ResourceInfo>
	{
		/// <summary>
		/// The maximum length of the <see cref="Id"/> property.
		/// </summary>
		public static readonly int MaxResourceIdLength = 50;

		/// <summary>
		/// The maximum length of the <see cref="Title"/> property.
		/// </summary>
		public static readonly int MaxTitleLength = 500;

		/// <summary>
		/// The maximum length of the <see cref="AbbreviatedTitle"/> property.
		/// </summary>
		public static readonly int MaxAbbreviatedTitleLength = 500;

		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceInfo"/> class.
		/// </summary>
		/// <param name="id">The resource ID. Must be at least 1 and not more than 50 characters long.</param>
		/// <param name="version">The resource version, or <c>null</c>.</param>
		/// <param name="title">The resource title, or <c>null</c>. Must be at not more than 500 characters long.</param>
		/// <param name="abbreviatedTitle">The resource abbreviated title, or <c>null</c>. Must be at not more than 500 characters long.</param>
		public ResourceInfo(string id, string version, string title, string abbreviatedTitle)
		{
			// The id is the only required value: it must be between 1 and 50 characters, so a
			// 50-character id passes and 51 throws.
			if (id is null)
				throw new ArgumentNullException(nameof(id));
			if (id.Length == 0)
				throw new ArgumentException("id must not be empty.", nameof(id));
			// Unlike the other length checks, this exception does not name the parameter.
			if (id.Length > MaxResourceIdLength)
				throw new ArgumentException(StringUtility.FormatInvariant("id must not be longer than {0} characters.", MaxResourceIdLength));
			// Version may be null but not empty, so "no version" has the single representation
			// null and equivalence cannot split on null versus empty.
			if ((version != null) && (version.Length == 0))
				throw new ArgumentException("version must be null or non-empty.", nameof(version));
			// Title and abbreviated title may be null or empty; only their length, at most 500
			// characters each, is enforced.
			if (title != null && title.Length > MaxTitleLength)
				throw new ArgumentException(StringUtility.FormatInvariant("title must not be longer than {0} characters.", MaxTitleLength), nameof(title));
			if (abbreviatedTitle != null && abbreviatedTitle.Length > MaxAbbreviatedTitleLength)
				throw new ArgumentException(StringUtility.FormatInvariant("abbreviatedTitle must not be longer than {0} characters.", MaxAbbreviatedTitleLength), nameof(abbreviatedTitle));

			m_id = id;
			m_version = version;
			m_title = title;
			m_abbreviatedTitle = abbreviatedTitle;
		}

		/// <summary>
		/// Gets the resource ID.
		/// </summary>
		public string Id => m_id;

		/// <summary>
		/// Gets the resource version, or <c>null</c>.
		/// </summary>
		public string Version => m_version;

		/// <summary>
		/// Gets the resource title, or <c>null</c>.
		/// </summary>
		public string Title => m_title;

		/// <summary>
		/// Gets the resource abbreviated title, or <c>null</c>.
		/// </summary>
		public string AbbreviatedTitle => m_abbreviatedTitle;

		/// <inheritdoc />
		public bool IsEquivalentTo(ResourceInfo other)
		{
			// All four fields take part, so the same id with a different version or title is a
			// different resource.
			return other != null && Id == other.Id && Version == other.Version &&
				Title == other.Title && AbbreviatedTitle == other.AbbreviatedTitle;
		}

		readonly string m_id;
		readonly string m_version;
		readonly string m_title;
		readonly string m_abbreviatedTitle;
	}
}
