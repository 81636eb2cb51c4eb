namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Enumerates the different kinds of sermon exports.
	/// </summary>
	public enum SermonWriterExportKind
	{
		/// <summary>
		/// Proclaim.
		/// </summary>
		Proclaim,

		/// <summary>
		/// Generic sermon export, suitable for blog posts and Word documents.
		/// </summary>
		Sermon,

		/// <summary>
		/// Proclaim for SoundFaith.
		/// </summary>
		SoundFaith,
	}
}
