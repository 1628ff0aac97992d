using Xunit;

namespace Jalrora.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void Runs()
		{
			Assert.True(true);
		}
	}
}
