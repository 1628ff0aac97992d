/*
 * Counterpart of ClientLayout for a bind step and a subscribe step. Each SetResult overload passes
 * the instance and a flag to one helper, then passes the instance and its argument to a second
 * helper. The StoreStack and FileInfo overloads share MemorySetConditionAttribute for the flag.
 * The ImageScope and MenuLayout overloads share CommandTableConditionAttribute.
 */
namespace Jalrora.Core {
	internal sealed class TextFileResolver {

		private bool bindSuccess;

		private bool subscribeSuccess;

		private StoreStack bindSuccessArgs;

		private FileInfo bindFailureArgs;

		private ImageScope subscribeSuccessArgs;

		private MenuLayout subscribeFailureArgs;

		public TextFileResolver() {
		}

		public bool BindSuccess {
			get {
				return bindSuccess;
			}
			internal set {
				bindSuccess = value;
			}
		}

		public bool SubscribeSuccess {
			get {
				return subscribeSuccess;
			}
			internal set {
				subscribeSuccess = value;
			}
		}

		public StoreStack BindSuccessArgs {
			get {
				return bindSuccessArgs;
			}
			internal set {
				bindSuccessArgs = value;
			}
		}

		public FileInfo BindFailureArgs {
			get {
				return bindFailureArgs;
			}
			internal set {
				bindFailureArgs = value;
			}
		}

		public ImageScope SubscribeSuccessArgs {
			get {
				return subscribeSuccessArgs;
			}
			internal set {
				subscribeSuccessArgs = value;
			}
		}

		public MenuLayout SubscribeFailureArgs {
			get {
				return subscribeFailureArgs;
			}
			internal set {
				subscribeFailureArgs = value;
			}
		}

		public void SetResult(StoreStack e) {
			// The flag is StreamCollection.ProcessFunction(33804) != 0, so any nonzero return
			// counts as true.
			MemorySetConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33804) != 0);
			StubDesignerConditionAttribute.ProcessFunction(this, e);
		}

		public void SetResult(FileInfo e) {
			MemorySetConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33808) != 0);
			DialogInfoConditionAttribute.ProcessFunction(this, e);
		}

		public void SetResult(ImageScope e) {
			// The flag comes from ProcessFunction(33812) through CommandTableConditionAttribute,
			// and the event object then goes to PaneTokenConditionAttribute.
			CommandTableConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33812) != 0);
			PaneTokenConditionAttribute.ProcessFunction(this, e);
		}

		/// <summary>
		/// The flag comes from ProcessFunction(33816), and e is handed to EditorConditionAttribute.
		/// </summary>
		public void SetResult(MenuLayout e) {
			CommandTableConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33816) != 0);
			EditorConditionAttribute.ProcessFunction(this, e);
		}
	}
}
