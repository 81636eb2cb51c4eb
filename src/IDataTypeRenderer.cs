using System.Threading;
using System.Threading.Tasks;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Encapsulates APIs for rendering data types such as scripture references.
	/// </summary>
	public interface IDataTypeRenderer
	{
		/// <summary>
		/// Gets a rendered scripture reference.
		/// </summary>
		/// <param name="raw">The raw bible reference to resolve.</param>
		/// <param name="language">The language.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>The rendered scriputre reference.</returns>
		Task<string> RenderReference(string raw, string language, CancellationToken cancellationToken);
	}
}
