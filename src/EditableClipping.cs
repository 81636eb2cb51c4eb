using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Contains the information about a clipping currently being edited. Includes all the user-specified information.
	/// </summary>
	public sealed class EditableClipping : IHasEquivalence<EditableClipping>
	{
		/// <summary>
		/// Constructs an instance of an <see cref="EditableClipping"/>.
		/// </summary>
		/// <param name="resource">The resourceInfo for the clipping being edited.</param>
		/// <param name="textRange">The text range of the clipping.</param>
		/// <param name="position">The starting position for the clipping.</param>
		/// <param name="title">The title for the clipping.</param>
		/// <param name="isLabelBlock">If true, this block is a label block.</param>
		/// <param name="groupId">The groupId for this editing passage. This should be the block.Id for the clipping block being edited.</param>
		public EditableClipping(ResourceInfo resource, string textRange, string position, string title, bool? isLabelBlock, string groupId)
		{
			// A clipping being edited needs a resource and a text range; position and title may be
			// null.
			if (resource == null)
				throw new ArgumentNullException("resource");
			if (textRange == null)
				throw new ArgumentNullException("textRange");
			if (textRange.Length == 0)
				throw new ArgumentException("textRange must not be empty.", "textRange");
			if (textRange.Length > MaxTextRangeLength)
				throw new ArgumentException("textRange must not be longer than {0} characters.".FormatInvariant(MaxTextRangeLength));
			if (position != null && position.Length > MaxPositionLength)
				throw new ArgumentException("position must not be longer than {0} characters".FormatInvariant(MaxPositionLength));
			if (title != null && title.Length > MaxTitleLength)
				throw new ArgumentException("title must not be longer than {0} characters.".FormatInvariant(MaxTitleLength));
			// An empty group ID throws ArgumentNullException too, not ArgumentException, so
			// callers see one exception type for both cases.
			if (string.IsNullOrEmpty(groupId))
				throw new ArgumentNullException("groupId");
			// The group ID limit is 50 characters inclusive; a 51-character ID throws.
			if (groupId.Length > MaxGroupIdLength)
				throw new ArgumentException("groupId must not be longer than {0} characters.".FormatInvariant(MaxGroupIdLength));

			m_resource = resource;
			m_textRange = textRange;
			m_position = position;
			m_title = title;
			m_isLabelBlock = isLabelBlock;
			// Label-block status may stay null, meaning unknown, and null is distinct from false
			// in equivalence.
			m_groupId = groupId;
		}

		/// <summary>
		/// The resource this clipping belongs to.
		/// </summary>
		public ResourceInfo Resource
		{
			get { return m_resource; }
		}

		/// <summary>
		/// The text range of the resource for this clipping.
		/// </summary>
		public string TextRange
		{
			get { return m_textRange; }
		}

		/// <summary>
		/// The position of the clipping. This is specified by the client, and the API performs a round trip unmodified.
		/// </summary>
		public string Position
		{
			get { return m_position; }
		}

		/// <summary>
		/// The title of the clipping.
		/// </summary>
		public string Title
		{
			get { return m_title; }
		}

		/// <summary>
		/// <c>true</c> if the block is a label block; <c>false</c> if it is regular, or <c>null</c> if unknown.
		/// </summary>
		public bool? IsLabelBlock
		{
			get { return m_isLabelBlock; }
		}

		/// <summary>
		/// Unique identifer for the clipping. This should be the block.Id for the block holding the clipping.
		/// </summary>
		public string GroupId
		{
			get { return m_groupId; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="EditableClipping" />.
		/// </summary>
		/// <param name="other">The <see cref="EditableClipping" /> to compare to this instance.</param>
		public bool IsEquivalentTo(EditableClipping other)
		{
			// Every field takes part, including GroupId, so the same clipping in a different block
			// is not equivalent.
			return other != null && Equivalence.AreEquivalent(Resource, other.Resource) && TextRange == other.TextRange && Position == other.Position && Title == other.Title && IsLabelBlock == other.IsLabelBlock && GroupId == other.GroupId;
		}

		#region Constants
		/// <summary>
		/// The maximum length of a <see cref="GroupId"/>.
		/// </summary>
		public static readonly int MaxGroupIdLength = 50;

		/// <summary>
		/// The maximum length of the <see cref="Title"/> field.
		/// </summary>
		public static readonly int MaxTitleLength = 500;

		/// <summary>
		/// The maximum length of the <see cref="TextRange"/> field.
		/// </summary>
		public static readonly int MaxTextRangeLength = 2000;

		/// <summary>
		/// The maximum length of the <see cref="Position"/> field.
		/// </summary>
		public static readonly int MaxPositionLength = 2000;
		#endregion

		readonly ResourceInfo m_resource;
		readonly string m_textRange;
		readonly string m_title;
		readonly string m_position;
		readonly bool? m_isLabelBlock;
		readonly string m_groupId;
	}
}
