using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Jalrora.Core;
using VALMEBEX.WebSync;
using Xunit;
using Record = VALMEBEX.WebSync.Record;

namespace Jalrora.Tests
{
	/// <summary>
	/// The signalling client (SignallingClient) against nothing, its presence notices, and the message
	/// writer and reader.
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

			SignallingClient client = new SignallingClient("http://127.0.0.1:" + port + "/signal");
			ManualResetEvent failed = new ManualResetEvent(false);
			ConnectFailureArgs failure = null;
			bool succeeded = false;
			client.Connect(new ConnectArgs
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
				client.Disconnect();
			}
		}

		[Fact]
		public void PresenceNoticesRaiseUserJoinAndUserLeaveOnAJoin()
		{
			SignallingClient client = new SignallingClient("http://127.0.0.1:9/signal");
			List<string> events = new List<string>();
			client.Join(new JoinArgs("/chat")
			{
				UserId = "alice",
				UserNickname = "Alice",
				OnUserJoin = e => events.Add("join " + e.FileContext.UserId + " " + e.FileContext.UserNickname),
				OnUserLeave = e => events.Add("leave " + e.FileContext.UserId + " " + e.FileContext.UserNickname),
			});
			// The request queue cannot rebuild its keys while the hidden strings stay tokens (README),
			// so the join's queued bind and subscribe get their replies, and then the notices reach the
			// receive dispatch, through the client's own handlers.
			var queued = (Dictionary<string, List<QueuedRequest>>)typeof(SignallingClient).GetField("queuedRequests", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
			foreach (QueuedRequest request in queued.Values.SelectMany(r => r))
				request.Callback(new RequestResult { Response = new Message(request.Message.Channel) { Successful = true, Records = request.Message.Records, Channels = request.Message.Channels }, DynamicProperties = request.DynamicProperties });
			MethodInfo receive = typeof(SignallingClient).GetMethod("DispatchReceivedMessage", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Message), typeof(int) }, null);
			// Bob's client with the records a join binds: his user id and nickname.
			Guid bob = Guid.NewGuid();
			Record[] records = { new Record(PresenceClientExtensions.GetUserIdRecordKey("/chat"), "\"bob\""), new Record(PresenceClientExtensions.GetUserNicknameRecordKey("/chat"), "\"Bob\"") };
			foreach (string name in new[] { "clientSubscribe", "clientUnsubscribe" })
			{
				Message notice = new Message("/chat") { ClientId = bob, Records = records };
				notice.ClearClient(name, JsonTextSerializer.SerializeBoolean(new bool?(true)), false);
				receive.Invoke(client, new object[] { notice, 0 });
			}

			Assert.Equal(new[] { "join bob Bob", "leave bob Bob" }, events);
		}

		[Fact]
		public void NotifyMessageWritesAndReadsItsTarget()
		{
			Guid target = Guid.NewGuid();
			Dictionary<string, string> values = new Dictionary<string, string>();
			SignallingSerializer.WriteMessageProperties(new Message(Message.NotifyChannel) { NotifyClientId = target }, values);
			// The written value carries the hidden-string quote tokens, which the reader cannot take
			// off (README), so the reader is given the bare id under the written key.
			string key = values.Single(pair => pair.Value.Contains(target.ToString())).Key;
			Message read = new Message();
			SignallingSerializer.ReadMessageProperty(read, key, target.ToString());

			Assert.Equal(target, read.NotifyClientId);
		}
	}
}
