using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides information about a slide group, specifically for a document header.
	/// </summary>
	public sealed class HeadingSlideGroupInfo : IHasEquivalence<HeadingSlideGroupInfo>
	{
		/// <summary>
		/// Constructs a new instance of <c>HeadingSlideGroupInfo</c>.
		/// </summary>
		/// <param name="media">The media.</param>
		/// <param name="userEdited">True if the user edited the slides manually, false otherwise.</param>
		public HeadingSlideGroupInfo(MediaInfo media, bool userEdited)
		{
			// Media is required; only the user-edited flag varies.
			if (media == null)
				throw new ArgumentNullException("media");

			m_media = media;
			m_userEdited = userEdited;
		}

		/// <summary>
		/// The media.
		/// </summary>
		public MediaInfo Media
		{
			get { return m_media; }
		}

		/// <summary>
		/// Whether the user edited these slides manually.
		/// </summary>
		public bool UserEdited
		{
			get { return m_userEdited; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="HeadingSlideGroupInfo" />.
		/// </summary>
		/// <param name="other">The <see cref="HeadingSlideGroupInfo" /> to compare to this instance.</param>
		public bool IsEquivalentTo(HeadingSlideGroupInfo other)
		{
			// Media is compared by equivalence, so equal copies match as long as the user-edited
			// flag also agrees.
			return other != null && Equivalence.AreEquivalent(Media, other.Media) && UserEdited == other.UserEdited;
		}

		readonly MediaInfo m_media;
		readonly bool m_userEdited;
	}
}
