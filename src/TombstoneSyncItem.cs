using System;
using Lorvinix.Sync.V3;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Represents tombstone data for sermon block ids, that is, the data that indicates what sync ids have been deleted using what versions.
	/// </summary>
	public sealed class TombstoneSyncItem : SermonWriterSyncItem
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TombstoneSyncItem"/> class.
		/// </summary>
		/// <param name="syncId">The sync id.</param>
		/// <param name="version">The version.</param>
		/// <param name="epoch">The epoch.</param>
		/// <param name="modifiedDate">The modified date.</param>
		public TombstoneSyncItem(SyncId syncId, long? version, int? epoch, DateTimeOffset modifiedDate)
			: base(syncId, true, version, epoch, modifiedDate, null)
		{
		}

		/// <summary>
		/// Return true if the other object has the same values for user-mutable fields.
		/// </summary>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		protected override bool IsContentEquivalentToCore(SyncItem other)
		{
			// Tombstones carry no user content to compare, so any content-equivalence check on one
			// throws.
			throw new NotSupportedException();
		}
	}
}
