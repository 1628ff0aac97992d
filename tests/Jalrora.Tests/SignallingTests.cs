using System.Net;
using System.Net.Sockets;
using System.Threading;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// The signalling client (PathOptions) against nothing.
	/// </summary>
	public class SignallingTests
	{
		[Fact]
		public void ConnectToAClosedPortRaisesTheFailureCallback()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();

			PathOptions client = new PathOptions("http://127.0.0.1:" + port + "/signal");
			ManualResetEvent failed = new ManualResetEvent(false);
			DeploymentFactory failure = null;
			bool succeeded = false;
			client.ClearClient(new DeploymentContext
			{
				OnFailure = f => { failure = f; failed.Set(); },
				OnSuccess = s => succeeded = true,
			});
			try
			{
				Assert.True(failed.WaitOne(15000));
				Assert.IsType<WebException>(failure.Exception);
				Assert.False(succeeded);
			}
			finally
			{
				client.bvv();
			}
		}
	}
}
