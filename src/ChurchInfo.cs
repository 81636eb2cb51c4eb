using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides information about a church stored as part of a sermon.
	/// </summary>
	public sealed class ChurchInfo : IHasEquivalence<ChurchInfo>
	{
		/// <summary>
		/// Constructs a new <see cref="ChurchInfo"/> with the given title and group Id.
		/// </summary>
		/// <param name="title">The church's title. Maximum length is 500 characters.</param>
		/// <param name="groupId">The church group's Id, or null if this church is from an external source.</param>
		public ChurchInfo(string title, int? groupId)
		{
			if (title == null)
				throw new ArgumentNullException("title");
			if (title.Length == 0)
				throw new ArgumentException("title must not be empty.", "title");
			if (title.Length > MaxTitleLength)
				throw new ArgumentException("title must not be longer than {0} characters.".FormatInvariant(MaxTitleLength));

			m_title = title;
			m_groupId = groupId;
		}

		/// <summary>
		/// Church Title field for sermon data.
		/// </summary>
		public string Title
		{
			get { return m_title; }
		}

		/// <summary>
		/// The id of the church in GroupTree.
		/// </summary>
		public int? GroupId
		{
			get { return m_groupId; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="ChurchInfo" />.
		/// </summary>
		/// <param name="other">The <see cref="ChurchInfo" /> to compare to this instance.</param>
		public bool IsEquivalentTo(ChurchInfo other)
		{
			return other != null && Title == other.Title && GroupId == other.GroupId;
		}

		public static readonly int MaxTitleLength = 500;

		readonly string m_title;
		readonly int? m_groupId;
	}
}
