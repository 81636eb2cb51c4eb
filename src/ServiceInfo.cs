namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides information about the Sermon Writer sync service.
	/// </summary>
	public static class ServiceInfo
	{
		/// <summary>
		/// The name of the Sermon Writer sync service ("SermonWriter").
		/// </summary>
		public static readonly string ServiceName = "SermonWriter";
	}
}
