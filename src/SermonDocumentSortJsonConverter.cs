using Facility.Core;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Converter for service enum "SermonDocumentSort".
	/// </summary>
	public sealed class SermonDocumentSortJsonConverter : ServiceEnumJsonConverter<SermonDocumentSort>
	{
		/// <summary>
		/// Creates the service enum.
		/// </summary>
		protected override SermonDocumentSort CreateCore(string value) => new SermonDocumentSort(value);
	}
}
