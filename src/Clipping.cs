/*
 * Holds an immutable sermon clipping: a required resource and text range plus an optional position
 * and title. The constructor checks every limit before any field is set, so an instance whose text
 * range is null, empty or too long never exists. IsEquivalentTo then compares the four values
 * field by field.
 */
using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	public sealed class Clipping : IHasEquivalence<Clipping>
	{
		public Clipping(ResourceInfo resource, string textRange, string position, string title)
		{
			if (resource == null)
				throw new ArgumentNullException("resource");
			if (textRange == null)
				throw new ArgumentNullException("textRange");
			// An empty text range is caught apart from null, so "" raises ArgumentException, not
			// ArgumentNullException.
			if (textRange.Length == 0)
				throw new ArgumentException("textRange must not be empty.", "textRange");
			if (textRange.Length > MaxTextRangeLength)
				throw new ArgumentException("textRange must not be longer than {0} characters.".FormatInvariant(MaxTextRangeLength));
			// Position and title may be null; only a non-null value is length-checked, so a
			// 2001-character position throws.
			if (position != null && position.Length > MaxPositionLength)
				throw new ArgumentException("position must not be longer than {0} characters".FormatInvariant(MaxPositionLength));
			if (title != null && title.Length > MaxTitleLength)
				throw new ArgumentException("title must not be longer than {0} characters.".FormatInvariant(MaxTitleLength));

			m_resource = resource;
			m_textRange = textRange;
			m_position = position;
			m_title = title;
		}

		public ResourceInfo Resource
		{
			get { return m_resource; }
		}

		public string TextRange
		{
			get { return m_textRange; }
		}

		public string Position
		{
			get { return m_position; }
		}

		public string Title
		{
			get { return m_title; }
		}

		public bool IsEquivalentTo(Clipping other)
		{
			// The resource goes through Equivalence.AreEquivalent while the strings use ==, so two
			// null titles count as equal.
			return other != null
				&& Equivalence.AreEquivalent(Resource, other.Resource)
				&& TextRange == other.TextRange
				&& Position == other.Position
				&& Title == other.Title;
		}

		public static readonly int MaxReferenceLength = 50;
		public static readonly int MaxTitleLength = 500;
		public static readonly int MaxTextRangeLength = 2000;
		public static readonly int MaxPositionLength = 2000;

		private readonly ResourceInfo m_resource;
		private readonly string m_textRange;
		private readonly string m_title;
		private readonly string m_position;
	}
}
