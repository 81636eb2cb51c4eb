using System.Collections.Generic;
using System.Collections.ObjectModel;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides information about a document header's verse and topic tags.
	/// </summary>
	public sealed class DocumentTagsInfo : IHasEquivalence<DocumentTagsInfo>
	{
		/// <summary>
		/// Constructs a new <c>DocumentTagsInfo</c> with the given verse and topic tags.
		/// </summary>
		/// <param name="referenceTags">The reference tags. Not used for Sermon Writer documents.</param>
		/// <param name="topicTags">The topic tags. Not used for Sermon Writer documents.</param>
		public DocumentTagsInfo(IEnumerable<string> referenceTags, IEnumerable<string> topicTags)
		{
			// Null tag lists become empty collections, so a null and an empty list compare as
			// equal.
			m_referenceTags = referenceTags.EmptyIfNull().ToReadOnlyCollection();
			m_topicTags = topicTags.EmptyIfNull().ToReadOnlyCollection();
		}

		/// <summary>
		/// Verse tags. Not used for Sermon Writer documents.
		/// </summary>
		public ReadOnlyCollection<string> ReferenceTags
		{
			get { return m_referenceTags; }
		}

		/// <summary>
		/// Topic tags. Not used for Sermon Writer documents.
		/// </summary>
		public ReadOnlyCollection<string> TopicTags
		{
			get { return m_topicTags; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="DocumentTagsInfo" />.
		/// </summary>
		/// <param name="other">The <see cref="DocumentTagsInfo" /> to compare to this instance.</param>
		public bool IsEquivalentTo(DocumentTagsInfo other)
		{
			// Tags are compared in order, so the same tags in a different order are not equal.
			return other != null
				&& ReferenceTags.AreEqual(other.ReferenceTags)
				&& TopicTags.AreEqual(other.TopicTags);
		}

		readonly ReadOnlyCollection<string> m_referenceTags;
		readonly ReadOnlyCollection<string> m_topicTags;
	}
}
