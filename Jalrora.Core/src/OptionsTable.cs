/*
 * Holds two integers, a last timeout and an index, that outside code can read but only this
 * assembly can set; both start at zero.
 */
using System;

namespace Jalrora.Core {

	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class OptionsTable {

		private int lastTimeout;

		private int index;

		public OptionsTable() {
		}

		public int LastTimeout {
			get {
				return lastTimeout;
			}
			internal set {
				lastTimeout = value;
			}
		}

		public int Index {
			get {
				return index;
			}
			internal set {
				index = value;
			}
		}
	}
}
