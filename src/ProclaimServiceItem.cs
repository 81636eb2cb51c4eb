namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// A single Sermon Writer block and its associated Proclaim ServiceItem ID.
	/// </summary>
	public sealed class ProclaimServiceItem
	{
		/// <summary>
		/// The Sermon Writer block ID.
		/// </summary>
		public string BlockId { get; set; }

		/// <summary>
		/// The Proclaim ServiceItem ID associated with the above Sermon Writer block.
		/// </summary>
		public string ServiceItemId { get; set; }
	}
}
