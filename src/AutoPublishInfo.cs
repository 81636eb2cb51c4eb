using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Contains information about when and who auto-published the document heading.
	/// </summary>
	public sealed class AutoPublishInfo : IHasEquivalence<AutoPublishInfo>
	{
		/// <summary>
		/// Constructs an instance of <see cref="AutoPublishInfo"/>.
		/// </summary>
		/// <param name="date">The date. Must be <see cref="DateTimeKind.Utc"/>.</param>
		/// <param name="authorId">The author id of the person who auto-published the heading.</param>
		/// <param name="authorName">The name of the person who auto-published the heading.</param>
		/// <param name="active"><c>true</c> if the document is still auto-published; false, otherwise.</param>
		public AutoPublishInfo(DateTime date, int authorId, string authorName, bool active)
		{
			// Only UTC dates are accepted so stored times compare without time-zone shifts; Local
			// or Unspecified kinds throw.
			if (date.Kind != DateTimeKind.Utc)
				throw new ArgumentException("date must be of type DateTimeKind.Utc.");

			// Unlike AuthorInfo, a null or empty author name is allowed here; only the
			// 100-character limit is enforced.
			if (authorName != null && authorName.Length > MaxNameLength)
				throw new ArgumentException("authorName must not be longer than {0} characters.".FormatInvariant(MaxNameLength));

			m_date = date;
			m_authorId = authorId;
			m_active = active;
			m_authorName = authorName;
		}

		/// <summary>
		/// The date of the auto-publish action.
		/// </summary>
		public DateTime Date
		{
			get { return m_date; }
		}

		/// <summary>
		/// The id of the person who auto-published the sermon.
		/// </summary>
		public int AuthorId
		{
			get { return m_authorId; }
		}

		/// <summary>
		/// The name of the person who auto-published the sermon.
		/// Limited to 100 characters.
		/// </summary>
		public string AuthorName
		{
			get { return m_authorName; }
		}

		/// <summary>
		/// <c>true</c> if the auto-publish is still active; otherwise, <c>false</c>.
		/// </summary>
		public bool Active
		{
			get { return m_active; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="AutoPublishInfo" />.
		/// </summary>
		/// <param name="other">The <see cref="AutoPublishInfo" /> to compare to this instance.</param>
		public bool IsEquivalentTo(AutoPublishInfo other)
		{
			// Dates are compared to the second, so values that differ only below one second still
			// count as equivalent.
			return other != null && Date.AreSameSecond(other.Date)
				&& AuthorId == other.AuthorId
				&& AuthorName == other.AuthorName
				&& Active == other.Active;
		}

		public static readonly int MaxNameLength = 100;

		readonly DateTime m_date;
		readonly int m_authorId;
		readonly string m_authorName;
		readonly bool m_active;
	}
}
