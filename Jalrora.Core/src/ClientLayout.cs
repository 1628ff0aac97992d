/*
 * Collects the outcome of an unbind step and an unsubscribe step in one object. Each SetResult
 * overload first passes the instance and a flag to one helper, then passes the instance and its
 * event object to a second helper. The DriveScope and DiskDictionary overloads share
 * SelectionCollectionConditionAttribute for the flag. The PartitionCollection and RegistryDesigner
 * overloads share ImageLayoutConditionAttribute.
 */
namespace Jalrora.Core {
	/// <summary>
	/// Holds the outcome of an unbind step and an unsubscribe step; the setters are internal and
	/// are used through SetResult.
	/// </summary>
	internal sealed class ClientLayout {

		private bool unbindSuccess;

		private bool unsubscribeSuccess;

		private DriveScope unbindSuccessArgs;

		private DiskDictionary unbindFailureArgs;

		private PartitionCollection unsubscribeSuccessArgs;

		private RegistryDesigner unsubscribeFailureArgs;

		public ClientLayout() {
		}

		public bool UnbindSuccess {
			get {
				return unbindSuccess;
			}
			internal set {
				unbindSuccess = value;
			}
		}

		public bool UnsubscribeSuccess {
			get {
				return unsubscribeSuccess;
			}
			internal set {
				unsubscribeSuccess = value;
			}
		}

		public DriveScope UnbindSuccessArgs {
			get {
				return unbindSuccessArgs;
			}
			internal set {
				unbindSuccessArgs = value;
			}
		}

		public DiskDictionary UnbindFailureArgs {
			get {
				return unbindFailureArgs;
			}
			internal set {
				unbindFailureArgs = value;
			}
		}

		public PartitionCollection UnsubscribeSuccessArgs {
			get {
				return unsubscribeSuccessArgs;
			}
			internal set {
				unsubscribeSuccessArgs = value;
			}
		}

		public RegistryDesigner UnsubscribeFailureArgs {
			get {
				return unsubscribeFailureArgs;
			}
			internal set {
				unsubscribeFailureArgs = value;
			}
		}

		/// <summary>
		/// The flag is StreamCollection.ProcessFunction(33784) != 0, so any nonzero return counts
		/// as true; e then goes to TemplateListConditionAttribute.
		/// </summary>
		public void SetResult(DriveScope e) {
			SelectionCollectionConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33784) != 0);
			TemplateListConditionAttribute.ProcessFunction(this, e);
		}

		/// <summary>
		/// Uses the same flag helper as the DriveScope overload, but the flag comes from
		/// ProcessFunction(33788) and e goes to ActivityOptionsConditionAttribute.
		/// </summary>
		public void SetResult(DiskDictionary e) {
			SelectionCollectionConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33788) != 0);
			ActivityOptionsConditionAttribute.ProcessFunction(this, e);
		}

		/// <summary>
		/// Uses the flag helper shared only with the RegistryDesigner overload, with the flag taken
		/// from ProcessFunction(33792) != 0.
		/// </summary>
		public void SetResult(PartitionCollection e) {
			ImageLayoutConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33792) != 0);
			ReferenceInvokerConditionAttribute.ProcessFunction(this, e);
		}

		public void SetResult(RegistryDesigner e) {
			ImageLayoutConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33796) != 0);
			QueueServiceConditionAttribute.ProcessFunction(this, e);
		}
	}
}
