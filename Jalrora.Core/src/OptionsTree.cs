/*
 * Received-data event passed to JoinArgs.OnReceive, adding the channel, tag and sending client to
 * the SubscribeReceiveArgs base.
 */
namespace Jalrora.Core {
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class OptionsTree : SubscribeReceiveArgs {

		internal string channel;

		internal string tag;

		internal PresenceUser client;

		/// <summary>
		/// Every argument goes straight to the base, so channel, tag and client stay null until
		/// assembly code assigns them.
		/// </summary>
		public OptionsTree(string e, string o, byte[] p, ConnectionType bitmapStack, int volume) : base(e, o, p, bitmapStack, volume) {
		}

		public string Channel {
			get {
				return channel;
			}
		}

		public string Tag {
			get {
				return tag;
			}
		}

		public PresenceUser Client {
			get {
				return client;
			}
		}
	}
}
