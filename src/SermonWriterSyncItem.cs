using System;
using Lorvinix.Sync.V3;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Abstract base class for sync items. Contains properties that are common to all.
	/// </summary>
	public abstract class SermonWriterSyncItem : SyncItem
	{
		/// <summary>
		/// Gets the SyncId value of this document/block.
		/// </summary>
		public SyncId SyncId
		{
			// The typed SyncId is kept next to the rendered string given to the base class, so
			// callers need not parse it back.
			get { return m_syncId; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SermonWriterSyncItem" /> class.
		/// Each plugin should declare a subclass with accessors for the: SyncId and ExtraPropertiesJson
		/// </summary>
		/// <param name="syncId">The sync id.</param>
		/// <param name="isDeleted">if set to <c>true</c> [is deleted].</param>
		/// <param name="version">The version.</param>
		/// <param name="epoch">The epoch.</param>
		/// <param name="modifiedDate">The modified date.</param>
		/// <param name="extraPropertiesJson">The extra properties json.</param>
		protected SermonWriterSyncItem(SyncId syncId, bool isDeleted, long? version, int? epoch, DateTimeOffset modifiedDate, string extraPropertiesJson)
			: base(syncId.Render(), isDeleted, version, epoch, modifiedDate, extraPropertiesJson)
		{
			m_syncId = syncId;
		}

		readonly SyncId m_syncId;
	}
}
