using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides information about an author stored as part of a sermon.
	/// </summary>
	public sealed class AuthorInfo : IHasEquivalence<AuthorInfo>
	{
		/// <summary>
		/// Constructs a new <c>AuthorInfo</c> with the given name and user ID.
		/// </summary>
		/// <param name="name">The author's name.</param>
		/// <param name="userId">The author's ID in Torbevex's cloud services, or null if this author is from an external source.</param>
		public AuthorInfo(string name, int? userId)
		{
			// Null and empty names are rejected separately so callers get ArgumentNullException
			// for a missing name and ArgumentException for an empty one.
			if (name == null)
				throw new ArgumentNullException("name");
			if (name.Length == 0)
				throw new ArgumentException("name must not be empty.", "name");
			// The limit is inclusive: a 100-character name is accepted and 101 characters throws.
			if (name.Length > MaxNameLength)
				throw new ArgumentException("name must not be longer than {0} characters.".FormatInvariant(MaxNameLength));

			m_name = name;
			// A null user ID is allowed and marks an author from an external source.
			m_userId = userId;
		}

		/// <summary>
		/// The author's name.
		/// Limited to 100 characters.
		/// </summary>
		public string Name
		{
			get { return m_name; }
		}

		/// <summary>
		/// The author's ID within Torbevex's cloud services, if applicable.
		/// </summary>
		public int? UserId
		{
			get { return m_userId; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="AuthorInfo" />.
		/// </summary>
		/// <param name="other">The <see cref="AuthorInfo" /> to compare to this instance.</param>
		public bool IsEquivalentTo(AuthorInfo other)
		{
			// Both the name and user ID must match, so the same name with and without a user ID is
			// not equivalent.
			return other != null && Name == other.Name && UserId == other.UserId;
		}

		public static readonly int MaxNameLength = 100;

		readonly string m_name;
		readonly int? m_userId;
	}
}
