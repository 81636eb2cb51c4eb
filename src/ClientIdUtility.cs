using System.Text.RegularExpressions;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides utility methods for client id.
	/// </summary>
	public static class ClientIdUtility
	{
		/// <summary>
		/// Determines whether the specified client identifier is valid.
		/// </summary>
		/// <param name="clientId">The client identifier.</param>
		/// <returns><c>true</c> if the specified client identifier is valid; otherwise, <c>false</c>.</returns>
		public static bool IsValidClientId(string clientId)
		{
			if (clientId == null)
				return false;

			// Accepts only lowercase letters, digits and hyphens, 1 to 50 characters; uppercase or
			// an empty string fails.
			var regex = new Regex(@"^[0-9a-z-]{1,50}$");

			return regex.IsMatch(clientId);
		}
	}
}
