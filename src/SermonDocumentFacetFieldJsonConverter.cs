using Facility.Core;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Converter for service enum "SermonDocumentFacetField".
	/// </summary>
	public sealed class SermonDocumentFacetFieldJsonConverter : ServiceEnumJsonConverter<SermonDocumentFacetField>
	{
		/// <summary>
		/// Creates the service enum.
		/// </summary>
		protected override SermonDocumentFacetField CreateCore(string value) => new SermonDocumentFacetField(value);
	}
}
