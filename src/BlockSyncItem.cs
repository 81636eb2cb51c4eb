using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Libronix.Utility;
using Lorvinix.Sync.V3;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Represents sermon block items in Sermon Writer.
	/// </summary>
	public sealed class BlockSyncItem : SermonWriterSyncItem
	{
		/// <summary>
		/// Constructs a new <c>BlockSyncItem</c> with the given data.
		/// </summary>
		/// <param name="syncId">The sync ID.</param>
		/// <param name="isDeleted">True if the item has been marked as deleted.</param>
		/// <param name="version">The item's version, or <c>null</c>.</param>
		/// <param name="epoch">The sync item epoch, or <c>null</c>.</param>
		/// <param name="modifiedDate">The sync item's modified date.</param>
		/// <param name="kind">The item's kind. Must be a valid kind as determined by <see cref="BlockKindMapper.IsValidBlockKind"/>.</param>
		/// <param name="question">If true, this block's content is a question</param>
		/// <param name="handout">If true, this block's content is a handout</param>
		/// <param name="needsSlides">If true, slides might be ready to be presented</param>
		/// <param name="indent">The indent level, from 0-6, inclusive.</param>
		/// <param name="content">The content string.</param>
		/// <param name="style">The document style.</param>
		/// <param name="passage">The block's <see cref="Passage"/>, if any.</param>
		/// <param name="clipping">The block's <see cref="Clipping"/>, if any.</param>
		/// <param name="editablePassage">The block's <see cref="EditablePassage"/>, if any.</param>
		/// <param name="editableClipping">The block's <see cref="EditableClipping"/>, if any.</param>
		/// <param name="rank">The rank.</param>
		/// <param name="slideGroups">The slide group information.</param>
		/// <param name="uiVersion">The UI version, typically equivalent to the version used by Lorvinix Desktop for a given set of changes.</param>
		/// <param name="extraPropertiesJson">Any extra properties produced by future versions of the backend that should be stored. Must be valid JSON if non-<c>null</c>.</param>
		public BlockSyncItem(SyncId syncId, bool isDeleted, long? version, int? epoch,
			DateTimeOffset modifiedDate, string kind, bool question, bool handout, bool needsSlides, int indent, string content,
			string style, Passage passage, Clipping clipping, EditablePassage editablePassage, EditableClipping editableClipping,
			long rank, IEnumerable<SlideGroupInfo> slideGroups, int uiVersion, string extraPropertiesJson)
			: base(syncId, isDeleted, version, epoch, modifiedDate, extraPropertiesJson)
		{
			// The sync ID's kind must match this item type, so a heading ID cannot be used to
			// build a block.
			if (syncId.Kind != SyncItemKind.Block)
				throw new ArgumentException("syncId must be a block sync ID.", "syncId");
			if (kind == null)
				throw new ArgumentException("kind is required.");
			// Validity is checked before Map so an invalid kind reports this message rather than
			// the mapper's own.
			if (!BlockKindMapper.IsValidBlockKind(kind))
				throw new ArgumentException("kind must be a valid block kind.");
			if (style != null && style.Length > MaxStyleLength)
				throw new ArgumentException("style must not be longer than {0} characters.".FormatInvariant(MaxStyleLength));

			var blockKind = BlockKindMapper.Map(kind);

			// Equality of the two conditions enforces both directions: a clipping block without a
			// clipping throws, and so does a clipping on any other kind.
			if ((blockKind == BlockKind.Clipping) == (clipping == null))
				throw new ArgumentException("clipping must be set if and only if the kind is 'clipping'", "clipping");

			// The same two-way rule holds for passages; the editable passage and clipping are not
			// tied to the kind.
			if ((blockKind == BlockKind.Passage) == (passage == null))
				throw new ArgumentException("passage must be set if and only if the kind is 'passage'", "passage");

			m_kind = kind;
			m_question = question;
			m_handout = handout;
			m_needsSlides = needsSlides;
			m_indent = indent;
			m_content = content;
			m_style = style;
			m_passage = passage;
			m_clipping = clipping;
			m_editablePassage = editablePassage;
			m_editableClipping = editableClipping;
			m_rank = rank;
			// The slide groups are copied into a read-only collection; null stays null rather than
			// becoming empty.
			m_slideGroups = slideGroups != null ? slideGroups.ToReadOnlyCollection() : null;
			m_uiVersion = uiVersion;
		}

		public string Kind
		{
			get { return m_kind; }
		}

		public bool Question
		{
			get { return m_question; }
		}

		public bool Handout
		{
			get { return m_handout; }
		}

		public bool NeedsSlides
		{
			get { return m_needsSlides; }
		}


		public int Indent
		{
			get { return m_indent; }
		}

		public string Content
		{
			get { return m_content; }
		}

		public string Style
		{
			get { return m_style; }
		}

		public Passage Passage
		{
			get { return m_passage; }
		}

		public Clipping Clipping
		{
			get { return m_clipping; }
		}

		public EditablePassage EditablePassage
		{
			get { return m_editablePassage; }
		}

		public EditableClipping EditableClipping
		{
			get { return m_editableClipping; }
		}

		public long Rank
		{
			get { return m_rank; }
		}

		public ReadOnlyCollection<SlideGroupInfo> SlideGroups
		{
			get { return m_slideGroups; }
		}

		/// <summary>
		/// The UI-specific version of changes. Typically equivalent to the version used by Lorvinix Desktop for a given set of
		/// changes to a sermon.
		/// </summary>
		public int UIVersion
		{
			get { return m_uiVersion; }
		}

		/// <inheritdoc/>
		protected override bool IsContentEquivalentToCore(SyncItem other)
		{
			var block = other as BlockSyncItem;
			return block != null
				&& Kind == block.Kind && Question == block.Question && Handout == block.Handout && NeedsSlides == block.NeedsSlides
				&& Indent == block.Indent && Content == block.Content && Style == block.Style
				&& Equivalence.AreEquivalent(Passage, block.Passage)
				&& Equivalence.AreEquivalent(Clipping, block.Clipping)
				&& Equivalence.AreEquivalent(EditablePassage, block.EditablePassage)
				&& Equivalence.AreEquivalent(EditableClipping, block.EditableClipping)
				&& Rank == block.Rank
				&& Equivalence.AreSequencesEquivalent(SlideGroups, block.SlideGroups)
				&& UIVersion == block.UIVersion;
		}

		public static readonly int MaxStyleLength = 100;

		readonly string m_kind;
		readonly bool m_question;
		readonly bool m_handout;
		readonly bool m_needsSlides;
		readonly int m_indent;
		readonly string m_content;
		readonly string m_style;
		readonly Passage m_passage;
		readonly Clipping m_clipping;
		readonly EditablePassage m_editablePassage;
		readonly EditableClipping m_editableClipping;
		readonly long m_rank;
		readonly ReadOnlyCollection<SlideGroupInfo> m_slideGroups;
		readonly int m_uiVersion;
	}
}
