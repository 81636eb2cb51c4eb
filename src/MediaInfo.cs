using System;
using Libronix.Utility;
using Libronix.Utility.Json;
using Newtonsoft.Json.Linq;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Describes an item of media.
	/// </summary>
	public sealed class MediaInfo : IHasEquivalence<MediaInfo>
	{
		public MediaInfo(string id, string kind, JObject data)
		{
			// Id and kind must be non-empty and data must be non-null, so the equivalence check
			// below never sees a null Data on this side.
			if (id is null)
				throw new ArgumentNullException(nameof(id));
			if (id.Length == 0)
				throw new ArgumentException("id must not be empty.", nameof(id));
			if (kind is null)
				throw new ArgumentNullException(nameof(kind));
			if (kind.Length == 0)
				throw new ArgumentException("kind must not be empty.", nameof(kind));
			if (data is null)
				throw new ArgumentNullException(nameof(data));

			m_id = id;
			m_kind = kind;
			m_data = data;
		}

		/// <summary>
		/// Gets the ID of this media.
		/// </summary>
		public string Id => m_id;

		/// <summary>
		/// Gets a value indicating the format of the media. For example, "Image/JPEG".
		/// </summary>
		public string Kind => m_kind;

		/// <summary>
		/// Gets JSON containing the details of the media.
		/// </summary>
		public JObject Data => m_data;

		/// <inheritdoc />
		public bool IsEquivalentTo(MediaInfo other)
		{
			// Data is compared by JSON token content rather than by reference, so two separately
			// parsed but identical objects are equivalent.
			return other != null &&
				Id == other.Id &&
				Kind == other.Kind &&
				JsonUtility.JTokenEqualityComparer.Equals(Data, other.Data);
		}

		readonly string m_id;
		readonly string m_kind;
		readonly JObject m_data;
	}
}
