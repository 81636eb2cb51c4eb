using System.Collections.ObjectModel;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Describes the mapping between the items of a sermon and their corresponding
	/// <code>ServiceItems</code> in an existing Proclaim presentation.
	/// </summary>
	public sealed class ProclaimServiceItemMapping
	{
		/// <summary>
		/// The version of the sermon that this mapping was built from.
		/// This is an opaque token, increased for each change and thus one can use it
		/// to determine whether calculating a new mapping is required. This value is
		/// local to the instance of Sermon Writer and cannot be used across installations.
		/// </summary>
		public int Version { get; set; }

		/// <summary>
		/// The list of sermon items and their corresponding Proclaim <code>ServiceItems</code>.
		/// </summary>
		public ReadOnlyCollection<ProclaimServiceItem> BlockServiceItems { get; set; }
	}
}
