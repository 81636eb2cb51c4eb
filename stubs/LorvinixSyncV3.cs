// Stand-in for the outside library Lorvinix.Sync.V3, which no registry serves: only the members
// that the src files call, written from those callers. The real library replaces it.
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lorvinix.Sync.V3
{
	/// <summary>
	/// Base class for an item that is synchronized with the sync service.
	/// </summary>
	public abstract class SyncItem
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncItem" /> class.
		/// </summary>
		/// <param name="id">The rendered sync id.</param>
		/// <param name="isDeleted">True if the item has been marked as deleted.</param>
		/// <param name="version">The version, or <c>null</c>.</param>
		/// <param name="epoch">The epoch, or <c>null</c>.</param>
		/// <param name="modifiedDate">The modified date.</param>
		/// <param name="extraPropertiesJson">Extra properties. Must be valid JSON if non-<c>null</c>.</param>
		protected SyncItem(string id, bool isDeleted, long? version, int? epoch, DateTimeOffset modifiedDate, string extraPropertiesJson)
		{
			if (extraPropertiesJson != null)
			{
				try
				{
					JToken.Parse(extraPropertiesJson);
				}
				catch (JsonReaderException exception)
				{
					throw new ArgumentException("extraPropertiesJson must be valid JSON.", "extraPropertiesJson", exception);
				}
			}

			Id = id;
			IsDeleted = isDeleted;
			Version = version;
			Epoch = epoch;
			ModifiedDate = modifiedDate;
			ExtraPropertiesJson = extraPropertiesJson;
		}

		public string Id { get; }

		public bool IsDeleted { get; }

		public long? Version { get; }

		public int? Epoch { get; }

		public DateTimeOffset ModifiedDate { get; }

		public string ExtraPropertiesJson { get; }

		/// <summary>
		/// Returns true if the other item has the same values for user-mutable fields.
		/// </summary>
		public bool IsContentEquivalentTo(SyncItem other)
		{
			return IsContentEquivalentToCore(other);
		}

		/// <summary>
		/// Returns true if the other item has the same values for user-mutable fields.
		/// </summary>
		protected abstract bool IsContentEquivalentToCore(SyncItem other);
	}
}
