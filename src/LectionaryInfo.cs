using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Describes lectionary information about a Bible resource.
	/// </summary>
	public sealed class LectionaryInfo : IHasEquivalence<LectionaryInfo>
	{
		/// <summary>
		/// No argument is validated, so any of the five values may be null or empty, and
		/// equivalence then compares those nulls like any other value.
		/// </summary>
		public LectionaryInfo(string resourceId, string reference, string lectionaryDay, string lectionarySeason, string lectionaryYear)
		{
			ResourceId = resourceId;
			Reference = reference;
			LectionaryDay = lectionaryDay;
			LectionarySeason = lectionarySeason;
			LectionaryYear = lectionaryYear;
		}

		/// <summary>
		/// Gets the ID of the Bible resource.
		/// </summary>
		public string ResourceId { get; }

		/// <summary>
		/// Gets the reference of this lectionary entry.
		/// </summary>
		public string Reference { get; }

		/// <summary>
		/// Gets the lectionary day.
		/// </summary>
		public string LectionaryDay { get; }

		/// <summary>
		/// Gets the lectionary season.
		/// </summary>
		public string LectionarySeason { get; }

		/// <summary>
		/// Gets the lectionary year.
		/// </summary>
		public string LectionaryYear { get; }

		/// <inheritdoc />
		public bool IsEquivalentTo(LectionaryInfo other)
		{
			// All five strings are compared ordinally and case-sensitively, so two entries
			// differing only in letter case are not equivalent.
			return other != null &&
				ResourceId == other.ResourceId &&
				Reference == other.Reference &&
				LectionaryDay == other.LectionaryDay &&
				LectionarySeason == other.LectionarySeason &&
				LectionaryYear == other.LectionaryYear;
		}
	}
}
