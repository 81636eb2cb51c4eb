namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Describes an audience.
	/// </summary>
	public enum AudienceKind
	{
		/// <summary>
		/// This sermon was delivered in a conference setting.
		/// </summary>
		Conference,

		/// <summary>
		/// No specific audience segmentation.
		/// </summary>
		General,

		/// <summary>
		/// This sermon was delivered to kids.
		/// </summary>
		Kids,

		/// <summary>
		/// This sermon was delivered to men.
		/// </summary>
		Men,

		/// <summary>
		/// This sermon was delivered to an audience that does not fit the other categories.
		/// </summary>
		Other,

		/// <summary>
		/// This sermon was delivered to women.
		/// </summary>
		Women,

		/// <summary>
		/// This sermon was delivered to youth.
		/// </summary>
		YouthGroup,
	}
}
