using System;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Encapsulates information about a scripture passage extracted from a Bible resource.
	/// </summary>
	public sealed class Passage : IHasEquivalence<Passage>
	{
		/// <summary>
		/// Gets the maximum length of the <see cref="Reference"/> property.
		/// </summary>
		public static readonly int MaxReferenceLength = 50;

		/// <summary>
		/// Initializes a new instance of the <see cref="Passage"/> class.
		/// </summary>
		/// <param name="resourceInfo">The resource.</param>
		/// <param name="reference">The scripture reference (e.g. "Luke 3:1-7") or <c>null</c> to use the default reference. Must not be longer than 50 characters.</param>
		/// <param name="options">The options. This parameter may be <c>null</c>, in which case default options are applied.</param>
		public Passage(ResourceInfo resourceInfo, string reference, PassageOptions options)
		{
			// Only the length is checked; a null reference is allowed and stands for the default
			// reference, and an empty string is accepted here.
			if (reference != null && reference.Length > MaxReferenceLength)
				throw new ArgumentException(StringUtility.FormatInvariant("reference must not be longer than {0} characters.", MaxReferenceLength));

			// Resource and options may both be null; null options means default options are
			// applied.
			m_resourceInfo = resourceInfo;
			m_reference = reference;
			m_options = options;
		}

		/// <summary>
		/// Gets the resource.
		/// </summary>
		/// <value>The resource.</value>
		public ResourceInfo Resource
		{
			get { return m_resourceInfo; }
		}

		/// <summary>
		/// Gets the reference.
		/// </summary>
		/// <value>The reference.</value>
		public string Reference
		{
			get { return m_reference; }
		}

		/// <summary>
		/// Gets the options.
		/// </summary>
		/// <value>The options.</value>
		public PassageOptions Options
		{
			get { return m_options; }
		}

		/// <inheritdoc />
		public bool IsEquivalentTo(Passage other)
		{
			// Resource and options are compared through Equivalence.AreEquivalent so that nested
			// values are compared by content, and presumably so that null on both sides counts as
			// equivalent.
			return other != null && Equivalence.AreEquivalent(Resource, other.Resource) && Reference == other.Reference && Equivalence.AreEquivalent(Options, other.Options);
		}

		readonly ResourceInfo m_resourceInfo;
		readonly string m_reference;
		readonly PassageOptions m_options;
	}
}
