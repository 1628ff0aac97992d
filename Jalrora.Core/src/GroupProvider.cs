/*
 * Read-only result passed to LeaveArgs.OnFailure. It has the same members as the leave success
 * type but derives from VectorList, the same base as the join failure type.
 */
namespace Jalrora.Core {
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class GroupProvider : VectorList {

		internal string[] channels;

		internal string userId;

		internal string userNickname;

		public GroupProvider() {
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
				// The tag is decoded as a JSON string from base storage, and a null result is
				// returned as an empty string.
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
	}
}
