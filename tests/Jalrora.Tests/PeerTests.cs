using System;
using System.ComponentModel;
using System.Threading;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// The demo's component, with the signalling server down (the test config points it at a port
	/// where nothing listens).
	/// </summary>
	public class PeerTests
	{
		[Fact]
		public void LoginWithTheServerDownAsksToRetryAndCancelGivesLoginFailure()
		{
			using (Container container = new Container())
			{
				Peer peer = new Peer(container);
				int retries = 0;
				ManualResetEvent failed = new ManualResetEvent(false);
				bool succeeded = false;
				peer.LoginRetry += e => { retries++; e.Cancel = retries > 1; };
				peer.LoginFailure += () => failed.Set();
				peer.LoginSuccess += () => succeeded = true;
				peer.Initialize();
				peer.Login("A", Guid.Empty);

				Assert.True(failed.WaitOne(30000));
				Assert.Equal(2, retries);
				Assert.False(succeeded);
			}
		}
	}
}
