/*
 * Completion result passed to LeaveArgs.OnComplete; it adds nothing to DatabaseTable.
 */
namespace Jalrora.Core {
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class StubType : DatabaseTable {

		public StubType() {
		}
	}
}
