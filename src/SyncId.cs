using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Encapsulates a unique identifier for a sync item.
	/// </summary>
	public sealed class SyncId : IEquatable<SyncId>
	{

		/// <summary>
		/// Gets the kind of the sync item.
		/// </summary>
		/// <value>The kind.</value>
		public SyncItemKind Kind
		{
			get { return m_kind; }
		}

		/// <summary>
		/// Gets the document ID.
		/// </summary>
		/// <value>The document ID.</value>
		public string DocId
		{
			get { return m_docId; }
		}

		/// <summary>
		/// Gets the block ID.
		/// </summary>
		/// <value>The block ID, or <c>null</c> if <c>Kind</c> is not <code>SyncItemKind.Block</code>.</value>
		public string BlockId
		{
			// For a heading the secondary id is hidden, so two headings with the same document id
			// are equal whatever secondary id they were built with.
			get { return m_kind == SyncItemKind.Block ? m_secondaryId : null; }
		}

		/// <summary>
		/// Parses the specified string into a SyncId.
		/// </summary>
		/// <param name="syncId">The SyncId.</param>
		/// <returns>A SyncId, or <c>null</c> on error.</returns>
		public static SyncId TryParse(string syncId)
		{
			// The accepted forms are "123", a document heading, and "123/blocks/abc", a block.
			// Anything else returns null.
			if (StringUtility.IsNullOrWhiteSpace(syncId))
				return null;

			var syncIdComponents = syncId.Split('/');
			var docId = syncIdComponents[0];

			SyncItemKind kind;
			ulong unused;
			// NumberStyles.None allows only digits: no sign, whitespace or thousands separator.
			// The document id must fit in a ulong, yet it is kept as the original string, so "007"
			// and "7" stay distinct.
			if (!ulong.TryParse(docId, NumberStyles.None, CultureInfo.InvariantCulture, out unused))
				return null;

			if (syncIdComponents.Length == 1)
				return new SyncId(SyncItemKind.DocumentHeading, docId, null);

			// The kind segment is checked before the segment count, so "1/blocks" fails on the
			// count and "1/x/y" fails on the kind.
			if (!s_mappings.TryGetValue(syncIdComponents[1], out kind))
				return null;

			// Splitting on '/' means a block id that itself contains '/' adds segments and is
			// rejected.
			if (syncIdComponents.Length != 3)
				return null;

			if (StringUtility.IsNullOrEmpty(syncIdComponents[2]))
				return null;

			return new SyncId(kind, docId, syncIdComponents[2]);
		}

		/// <summary>
		/// Parses the specified string into a SyncId.
		/// </summary>
		/// <param name="syncId">The SyncId.</param>
		/// <returns>A SyncId</returns>
		/// <exception cref="System.ArgumentException">On error.</exception>
		public static SyncId Parse(string syncId)
		{
			// Parse throws ArgumentNullException for null, while every other failure, including
			// whitespace, throws ArgumentException.
			if (syncId == null)
				throw new ArgumentNullException("syncId");

			var parsed = TryParse(syncId);
			if (parsed == null)
				throw new ArgumentException("syncId must be a valid SyncId.", "syncId");

			return parsed;
		}

		/// <summary>
		/// Creates an ID representing the heading of the specified document.
		/// </summary>
		/// <param name="docId">The document id.</param>
		/// <returns>The document heading id.</returns>
		public static SyncId CreateHeadingId(string docId)
		{
			if (docId is null)
				throw new ArgumentNullException(nameof(docId));
			// Unlike TryParse, document ids here are not required to be numeric, so an id created
			// here may not parse back from Render.
			if (docId.Length == 0)
				throw new ArgumentException("docId must not be empty.", nameof(docId));
			if (StringUtility.IsNullOrWhiteSpace(docId))
				throw new ArgumentException("docId must not be whitespace.", nameof(docId));

			return new SyncId(SyncItemKind.DocumentHeading, docId, null);
		}

		/// <summary>
		/// Creates an ID representing the specified block.
		/// </summary>
		/// <param name="docId">The document containing the block.</param>
		/// <param name="blockId">The block id.</param>
		/// <returns>An SyncId that represents the block.</returns>
		public static SyncId CreateBlockId(string docId, string blockId)
		{
			if (docId is null)
				throw new ArgumentNullException(nameof(docId));
			if (docId.Length == 0)
				throw new ArgumentException("docId must not be empty.", nameof(docId));
			if (StringUtility.IsNullOrWhiteSpace(docId))
				throw new ArgumentException("docId must not be whitespace.", nameof(docId));
			if (blockId is null)
				throw new ArgumentNullException(nameof(blockId));
			if (blockId.Length == 0)
				throw new ArgumentException("blockId must not be empty.", nameof(blockId));
			if (StringUtility.IsNullOrWhiteSpace(blockId))
				throw new ArgumentException("blockId must not be whitespace.", nameof(blockId));

			return new SyncId(SyncItemKind.Block, docId, blockId);
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// A non-SyncId object becomes null after the cast and so compares unequal.
			return obj != null && Equals(obj as SyncId);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// Headings leave out the secondary id, which may be null, matching Equals and avoiding
			// a null dereference.
			if (m_kind == SyncItemKind.DocumentHeading)
				return HashCodeUtility.CombineHashCodes(m_kind.GetHashCode(), m_docId.GetHashCode());

			// This assumes non-heading ids have a non-null secondary id, as CreateBlockId and
			// TryParse ensure.
			return HashCodeUtility.CombineHashCodes(m_kind.GetHashCode(), m_docId.GetHashCode(), m_secondaryId.GetHashCode());
		}

		/// <inheritdoc />
		public bool Equals(SyncId other)
		{
			return other != null && other.Kind == Kind && other.DocId == DocId && other.BlockId == BlockId;
		}

		/// <summary>
		/// Renders this object to a string.
		/// </summary>
		/// <returns>The string-based representation of the SyncId.</returns>
		public string Render()
		{
			if (m_kind == SyncItemKind.DocumentHeading)
				return m_docId;

			// For example, doc "42" with block "b7" renders "42/blocks/b7", which TryParse reads
			// back.
			return StringUtility.FormatInvariant("{0}/{1}/{2}", m_docId, Map(m_kind), m_secondaryId);
		}

		/// <summary>
		/// This constructor is public and checks nothing, unlike the factory methods.
		/// </summary>
		public SyncId(SyncItemKind kind, string docId, string secondaryId)
		{			
			m_kind = kind;
			m_docId = docId;
			m_secondaryId = secondaryId;
		}

		static string Map(SyncItemKind kind)
		{
			// A kind with no entry in the table maps to null, which would render an empty middle
			// segment.
			return s_reverseMappings.GetValueOrDefault(kind);
		}

		static readonly ReadOnlyDictionary<string, SyncItemKind> s_mappings = new Dictionary<string, SyncItemKind>
		{
			{ "blocks", SyncItemKind.Block },
		}.AsReadOnly();

		static readonly ReadOnlyDictionary<SyncItemKind, string> s_reverseMappings = s_mappings.ToDictionary(x => x.Value, x => x.Key).AsReadOnly();

		readonly SyncItemKind m_kind;
		readonly string m_docId;
		readonly string m_secondaryId;
	}

	/// <summary>
	/// Enumerates the different kinds of items that can be sync'ed.
	/// </summary>
	public enum SyncItemKind
	{
		/// <summary>
		/// A document header.
		/// </summary>
		DocumentHeading,

		/// <summary>
		/// A document block.
		/// </summary>
		Block,
	}
}
