using Facility.Core;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Converter for service enum "SermonDocumentStatus".
	/// </summary>
	public sealed class SermonDocumentStatusJsonConverter : ServiceEnumJsonConverter<SermonDocumentStatus>
	{
		/// <summary>
		/// Creates the service enum.
		/// </summary>
		protected override SermonDocumentStatus CreateCore(string value) => new SermonDocumentStatus(value);
	}
}
