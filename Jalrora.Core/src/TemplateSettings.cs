/*
 * Success result passed to JoinArgs.OnSuccess. It exposes the channels, user id, nickname, the
 * PresenceUser clients array and a rejoin flag from internal fields, plus a tag from base storage.
 */
namespace Jalrora.Core {
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class TemplateSettings : MenuHelper {

		internal string[] channels;

		internal string userId;

		internal string userNickname;

		/// <summary>
		/// Clients returns this same array reference, so it is null if never assigned, and callers
		/// see any later changes to its elements.
		/// </summary>
		internal PresenceUser[] clients;

		internal bool isRejoin;

		public TemplateSettings() {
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
				// Decoded as a JSON string, with null mapped to empty.
				string result = base.ClearClient(ToolboxLoader.ProcessFunction(81824));
				string result2 = JsonTextSerializer.DeserializeString(result);
				if (result2 == null) {
					result2 = string.Empty;
				}
				return result2;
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

		public PresenceUser[] Clients {
			get {
				return clients;
			}
		}

		public bool IsRejoin {
			get {
				return isRejoin;
			}
		}
	}
}
