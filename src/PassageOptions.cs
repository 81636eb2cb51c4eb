using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Encapsulates information about options to apply to a quote from scripture.
	/// </summary>
	public sealed class PassageOptions : IHasEquivalence<PassageOptions>
	{
		/// <summary>
		/// Gets the maximum length of the <see cref="StyleName"/> property.
		/// </summary>
		public static readonly int MaxStyleLength = 100;

		/// <summary>
		/// Initializes a new instance of the <see cref="PassageOptions"/> class.
		/// </summary>
		/// <param name="styleName">Name of the style. This must match a style defined by Sermon Writer.</param>
		/// <param name="verseNumbers">If set to <c>true</c>, include verse numbers.</param>
		/// <param name="sectionHeadings">If set to <c>true</c>, include section headings.</param>
		/// <param name="wordsOfChristInRed">If set to <c>true</c>, color words of Christ in red.</param>
		public PassageOptions(string styleName, bool? verseNumbers, bool? sectionHeadings, bool? wordsOfChristInRed)
		{
			// Null means no style was chosen; an empty name is rejected so that "no style" has
			// only one representation. A 100-character name passes, 101 throws.
			if (styleName != null && styleName.Length == 0)
				throw new ArgumentException("styleName must not be empty.", "styleName");
			if (styleName != null && styleName.Length > MaxStyleLength)
				throw new ArgumentException(StringUtility.FormatInvariant("styleName must not be longer than {0} characters.", MaxStyleLength), "styleName");

			m_styleName = styleName;
			// The three flags are nullable, giving three states each; null is kept apart from
			// false and is not treated as false.
			m_verseNumbers = verseNumbers;
			m_sectionHeadings = sectionHeadings;
			m_wordsOfChristInRed = wordsOfChristInRed;
		}

		/// <summary>
		/// Gets the name of the associated style.
		/// </summary>
		/// <value>The name of the style.</value>
		public string StyleName
		{
			get { return m_styleName; }
		}

		/// <summary>
		/// Gets a value indicating whether verse numbers should be included in the export.
		/// </summary>
		/// <value>
		/// <c>true</c> if verse numbers should be included in the export; otherwise, <c>false</c>.
		/// </value>
		public bool? VerseNumbers
		{
			get { return m_verseNumbers; }
		}

		/// <summary>
		/// Gets a value indicating whether section headings should be included in the export.
		/// </summary>
		/// <value>
		/// <c>true</c> if section headings should be included in the export; otherwise, <c>false</c>.
		/// </value>
		public bool? SectionHeadings
		{
			get { return m_sectionHeadings; }
		}

		/// <summary>
		/// Gets a value indicating whether words of Christ in the export should be red or not.
		/// </summary>
		/// <value>
		/// <c>true</c> if words of Christ should be printed in red, otherwise <c>false</c>.
		/// </value>
		public bool? WordsOfChristInRed
		{
			get { return m_wordsOfChristInRed; }
		}

		/// <inheritdoc />
		public bool IsEquivalentTo(PassageOptions other)
		{
			// Nullable flags compare by value, so null equals only null; a null flag and a false
			// flag are not equivalent even if they render alike.
			return other != null &&
				StyleName == other.StyleName &&
				VerseNumbers == other.VerseNumbers &&
				SectionHeadings == other.SectionHeadings &&
				WordsOfChristInRed == other.WordsOfChristInRed;
		}

		readonly string m_styleName;
		readonly bool? m_verseNumbers;
		readonly bool? m_sectionHeadings;
		readonly bool? m_wordsOfChristInRed;
	}
}
