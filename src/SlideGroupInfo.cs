using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Describes the content of a <code>SlideGroup</code> element in Proclaim.
	/// </summary>
	public sealed class SlideGroupInfo : IHasEquivalence<SlideGroupInfo>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideGroupInfo"/> class.
		/// </summary>
		/// <param name="media">The engaging media.</param>
		/// <param name="additionalBlockIds">The block IDs in addition to the block (if any) that refer to this media.</param>
		/// <param name="userEdited">Whether the user has overridden font and layout properties.</param>
		public SlideGroupInfo(MediaInfo media, IEnumerable<string> additionalBlockIds, bool userEdited)
		{
			// Only media is required; a null additionalBlockIds is kept as null and not turned
			// into an empty collection.
			if (media is null)
				throw new ArgumentNullException(nameof(media));

			m_media = media;
			// The sequence is copied into a read-only collection, so later changes to the caller's
			// list are not seen.
			m_additionalBlockIds = additionalBlockIds != null ? additionalBlockIds.ToReadOnlyCollection() : null;
			m_userEdited = userEdited;
		}

		/// <summary>
		/// Gets the media.
		/// </summary>
		/// <value>The media.</value>
		public MediaInfo Media
		{
			get { return m_media; }
		}

		/// <summary>
		/// Gets a collection of additional block IDs that refer to this media.
		/// </summary>
		/// <value>A collection of block IDs.</value>
		public ReadOnlyCollection<string> AdditionalBlockIds
		{
			get { return m_additionalBlockIds; }
		}

		/// <summary>
		/// Gets a value indicating whether the user has made overrides to the appearance of the media that must
		/// not be clobbered.
		/// </summary>
		/// <value>
		/// <c>true</c> if the user has previously made overrides to logical style hints; otherwise, <c>false</c>.
		/// </value>
		public bool UserEdited
		{
			get { return m_userEdited; }
		}

		/// <inheritdoc />
		public bool IsEquivalentTo(SlideGroupInfo other)
		{
			// Block IDs are compared in order, so the same IDs in a different order are not
			// equivalent. Null versus empty behaviour is left to EnumerableUtility.AreEqual.
			return other != null && Equivalence.AreEquivalent(Media, other.Media) &&
				EnumerableUtility.AreEqual(AdditionalBlockIds, other.AdditionalBlockIds) &&
				UserEdited == other.UserEdited;
		}

		readonly MediaInfo m_media;
		readonly ReadOnlyCollection<string> m_additionalBlockIds;
		readonly bool m_userEdited;
	}
}
