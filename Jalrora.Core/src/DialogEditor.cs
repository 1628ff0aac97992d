/*
 * Read-only result passed to JoinArgs.OnFailure. It carries the channels, user id, nickname and
 * rejoin flag from internal fields, and a tag decoded from base-class storage.
 */
namespace Jalrora.Core {
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class DialogEditor : VectorList {

		internal string[] channels;

		internal string userId;

		internal string userNickname;

		internal bool isRejoin;

		public DialogEditor() {
		}

		public string Channel {
			get {
				string result = VALMEBEX.WebSync.Extensible.ClearClient(channels);
				return result;
			}
		}

		public string[] Channels {
			get {
				string[] result = VALMEBEX.WebSync.Extensible.EnableEmulator(channels);
				return result;
			}
		}

		public string Tag {
			get {
				// Reads under the key the JoinArgs Tag setter writes and decodes it as a JSON
				// string; null becomes empty, so this getter never returns null.
				string e = base.ClearClient(ToolboxLoader.ProcessFunction(81824));
				string text = JsonTextSerializer.DeserializeString(e);
				if (text == null) {
					text = string.Empty;
				}
				return text;
			}
		}

		public string UserId {
			get {
				return userId;
			}
		}

		public string UserNickname {
			get {
				return userNickname;
			}
		}

		public bool IsRejoin {
			get {
				return isRejoin;
			}
		}
	}
}
