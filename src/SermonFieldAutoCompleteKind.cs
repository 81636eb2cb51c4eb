namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Enumerates the different kinds of metadata keys supported by autocomplete.
	/// </summary>
	public enum SermonFieldAutoCompleteKind
	{
		/// <summary>
		/// The key for the Series.
		/// </summary>
		Series,

		/// <summary>
		/// The key for the Service.
		/// </summary>
		Service,

		/// <summary>
		/// The key for the Venue.
		/// </summary>
		Venue,

		/// <summary>
		/// The key for the Speaker.
		/// </summary>
		Speaker,

		/// <summary>
		/// The key for the Liturgical Season.
		/// </summary>
		LiturgicalSeason,
	}
}
