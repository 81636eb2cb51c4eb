using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Contains the information about a passage currently being edited. Includes all the user-specified information.
	/// </summary>
	public sealed class EditablePassage : IHasEquivalence<EditablePassage>
	{
		/// <summary>
		/// Constructs an instance of an <see cref="EditablePassage"/>.
		/// </summary>
		/// <param name="resourceInfo">The resource to be edited, or <c>null</c> if the resource was removed or not available.</param>
		/// <param name="reference">The reference for the passage.</param>
		/// <param name="isLabelBlock">If true, this block is a label block.</param>
		/// <param name="groupId">The groupId for this editing passage. This should be the block.Id for the block being edited.</param>
		/// <param name="oneVersePerSlide">Controls whether we should show each verse on separate slides or not.</param>
		public EditablePassage(ResourceInfo resourceInfo, string reference, bool? isLabelBlock, string groupId, bool? oneVersePerSlide)
		{
			// Unlike EditableClipping, the resource and reference may both be null; only the
			// reference length is limited to 50.
			if (reference != null && reference.Length > MaxReferenceLength)
				throw new ArgumentException("reference must not be longer than {0} characters.".FormatInvariant(MaxReferenceLength));

			// Null and empty group IDs both throw ArgumentNullException.
			if (string.IsNullOrEmpty(groupId))
				throw new ArgumentNullException("groupId");
			if (groupId.Length > MaxGroupIdLength)
				throw new ArgumentException("groupId must not be longer than {0} characters.".FormatInvariant(MaxGroupIdLength));

			m_resourceInfo = resourceInfo;
			m_reference = reference;
			m_isLabelBlock = isLabelBlock;
			m_groupId = groupId;
			// A null setting is kept as null rather than resolved to true or false here.
			m_oneVersePerSlide = oneVersePerSlide;
		}

		/// <summary>
		/// The resource this passage belongs to.
		/// </summary>
		public ResourceInfo Resource
		{
			get { return m_resourceInfo; }
		}

		/// <summary>
		/// The reference for this passage.
		/// </summary>
		public string Reference
		{
			get { return m_reference; }
		}

		/// <summary>
		/// <c>true</c> if the block is a label block; <c>false</c> if it is regular, or <c>null</c> if unknown.
		/// </summary>
		public bool? IsLabelBlock
		{
			get { return m_isLabelBlock; }
		}

		/// <summary>
		/// Unique identifer for the passage. This should be the block.Id for the block holding the passage.
		/// </summary>
		public string GroupId
		{
			get { return m_groupId; }
		}

		/// <summary>
		/// <c>true</c> if the passage should be displayed in a single verse per slide format, or <c>false</c> if it
		/// should be displayed as a range. If this value is not specified, but the resource passage is a single verse,
		/// then it will default to <c>true</c>.
		/// </summary>
		public bool? OneVersePerSlide
		{
			get { return m_oneVersePerSlide; }
		}

		/// <summary>
		/// Determines whether this instance is equivalent to the specified <see cref="EditablePassage" />.
		/// </summary>
		/// <param name="other">The <see cref="EditablePassage" /> to compare to this instance.</param>
		public bool IsEquivalentTo(EditablePassage other)
		{
			// Nullable flags compare null as distinct from false, so unknown and false label
			// states differ.
			return other != null && Equivalence.AreEquivalent(Resource, other.Resource) && Reference == other.Reference
				&& IsLabelBlock == other.IsLabelBlock && GroupId == other.GroupId && OneVersePerSlide == other.OneVersePerSlide;
		}

		#region Constants
		/// <summary>
		/// The maximum length of a <see cref="Reference"/>.
		/// </summary>
		public static readonly int MaxReferenceLength = 50;

		/// <summary>
		/// The maximum length of a <see cref="GroupId"/>.
		/// </summary>
		public static readonly int MaxGroupIdLength = 50;
		#endregion

		readonly ResourceInfo m_resourceInfo;
		readonly string m_reference;
		readonly bool? m_isLabelBlock;
		readonly string m_groupId;
		readonly bool? m_oneVersePerSlide;
	}
}
