/*
 * Result passed to JoinArgs.OnComplete; its only own member is a rejoin flag that only this
 * assembly can assign.
 */
namespace Jalrora.Core {
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class MemoryConverter : DatabaseTable {

		internal bool isRejoin;

		public MemoryConverter() {
		}

		public bool IsRejoin {
			get {
				return isRejoin;
			}
		}
	}
}
