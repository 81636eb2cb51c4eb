/*
 * Checks the client ID rule at its edges: lowercase letters, digits and hyphens up to 50
 * characters pass, while 51 characters, an uppercase letter, a space, the empty string and null
 * all fail.
 */
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class ClientIdUtilityTests
	{
		[Fact]
		public void ClientIdsAreShortLowercaseLettersDigitsAndHyphens()
		{
			Assert.True(ClientIdUtility.IsValidClientId("desktop-7"));
			Assert.True(ClientIdUtility.IsValidClientId(new string('a', 50)));
			Assert.False(ClientIdUtility.IsValidClientId(new string('a', 51)));
			Assert.False(ClientIdUtility.IsValidClientId("Desktop"));
			Assert.False(ClientIdUtility.IsValidClientId("desk top"));
			Assert.False(ClientIdUtility.IsValidClientId(""));
			Assert.False(ClientIdUtility.IsValidClientId(null));
		}
	}
}
