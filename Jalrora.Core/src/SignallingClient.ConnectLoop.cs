/*
 * Keeps keyed callbacks per channel and runs the request loop that carries server messages to
 * them. Connect passes its context to bwb, which sends a handshake whose reply goes to
 * RegisterPath. Each later round is sent by ClearClient(ConnectArgs, bool) to Endpoint, and its
 * reply comes back to ClearClient(RequestResult). That handler either sends the next round, hands
 * a failure to ClearClient(ConnectArgs, RequestResult), or dispatches the received messages
 * through DispatchReceivedMessage and schedules the next round with the delay they leave. In this
 * file bcn is read and changed only under windowEnabled, bck, bcl and bcm only under nodeCache,
 * and bco only under sessionCollection.
 */
namespace Jalrora.Core {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Threading;
	using VALMEBEX.WebSync;
	using Microsoft.VisualBasic;
	using Newtonsoft.Json;

	public sealed partial class SignallingClient : SignallingClientBase {
		/// <summary>
		/// Address the connect requests and the stream go to.
		/// </summary>
		private string get_ClearClient()
		{
			return this.Endpoint;
		}

		/// <summary>
		/// Adds a handler to the delegate in bfb without a lock. It reads the field and builds the
		/// combined delegate, then uses Interlocked.CompareExchange to swap it in only if bfb still
		/// holds the value it read. If another thread changed bfb in between, the loop retries with
		/// the newer value, so a concurrent add or remove is not lost.
		/// </summary>
		public static void add_ClearClient(IconHelper<SignallingClient, ActivatorConverter> handler)
		{
			IconHelper<SignallingClient, ActivatorConverter> current = bfb;
			IconHelper<SignallingClient, ActivatorConverter> previous;
			do {
				previous = current;
				Delegate combined = DriveSettings.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, ActivatorConverter> updated = BookmarkDesignerActionInfo.ProcessFunction(combined);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, ActivatorConverter>>(ref bfb, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Uses the same compare-exchange loop as the adder above, but ComponentSet.ProcessFunction
		/// builds the reduced delegate. It retries whenever bfb changed between the read and the
		/// swap.
		/// </summary>
		public static void remove_ClearClient(IconHelper<SignallingClient, ActivatorConverter> handler)
		{
			IconHelper<SignallingClient, ActivatorConverter> current = bfb;
			IconHelper<SignallingClient, ActivatorConverter> previous;
			do {
				previous = current;
				Delegate reduced = ComponentSet.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, ActivatorConverter> updated = BookmarkDesignerActionInfo.ProcessFunction(reduced);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, ActivatorConverter>>(ref bfb, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Lock-free add loop for the ControlType handlers in bfc, converting the combined delegate
		/// through PcitureDesignerActionInfo.
		/// </summary>
		public static void add_ClearClient(IconHelper<SignallingClient, ControlType> handler)
		{
			IconHelper<SignallingClient, ControlType> current = bfc;
			IconHelper<SignallingClient, ControlType> previous;
			do {
				previous = current;
				Delegate combined = DriveSettings.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, ControlType> updated = PcitureDesignerActionInfo.ProcessFunction(combined);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, ControlType>>(ref bfc, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Lock-free removal from bfc, repeated until the swap finds the value it started from.
		/// </summary>
		public static void remove_ClearClient(IconHelper<SignallingClient, ControlType> handler)
		{
			IconHelper<SignallingClient, ControlType> current = bfc;
			IconHelper<SignallingClient, ControlType> previous;
			do {
				previous = current;
				Delegate reduced = ComponentSet.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, ControlType> updated = PcitureDesignerActionInfo.ProcessFunction(reduced);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, ControlType>>(ref bfc, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Lock-free add loop for bfd, converting the combined delegate through
		/// AssistantManagerActionInfo.
		/// </summary>
		public static void add_ClearClient(IconHelper<SignallingClient, MenuItemProvider> handler)
		{
			IconHelper<SignallingClient, MenuItemProvider> current = bfd;
			IconHelper<SignallingClient, MenuItemProvider> previous;
			do {
				previous = current;
				Delegate combined = DriveSettings.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, MenuItemProvider> updated = AssistantManagerActionInfo.ProcessFunction(combined);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, MenuItemProvider>>(ref bfd, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Lock-free removal from bfd, with the same retry rule as the other removers.
		/// </summary>
		public static void remove_ClearClient(IconHelper<SignallingClient, MenuItemProvider> handler)
		{
			IconHelper<SignallingClient, MenuItemProvider> current = bfd;
			IconHelper<SignallingClient, MenuItemProvider> previous;
			do {
				previous = current;
				Delegate reduced = ComponentSet.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, MenuItemProvider> updated = AssistantManagerActionInfo.ProcessFunction(reduced);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, MenuItemProvider>>(ref bfd, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Lock-free add loop for bfe, converting the combined delegate through
		/// DeviceLayoutActionInfo.
		/// </summary>
		public static void add_ClearClient(IconHelper<SignallingClient, AspectSettings> handler)
		{
			IconHelper<SignallingClient, AspectSettings> current = bfe;
			IconHelper<SignallingClient, AspectSettings> previous;
			do {
				previous = current;
				Delegate combined = DriveSettings.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, AspectSettings> updated = DeviceLayoutActionInfo.ProcessFunction(combined);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, AspectSettings>>(ref bfe, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Lock-free removal from bfe, repeated until the swap finds the value it started from.
		/// </summary>
		public static void remove_ClearClient(IconHelper<SignallingClient, AspectSettings> handler)
		{
			IconHelper<SignallingClient, AspectSettings> current = bfe;
			IconHelper<SignallingClient, AspectSettings> previous;
			do {
				previous = current;
				Delegate reduced = ComponentSet.ProcessFunction(previous, handler);
				IconHelper<SignallingClient, AspectSettings> updated = DeviceLayoutActionInfo.ProcessFunction(reduced);
				current = Interlocked.CompareExchange<IconHelper<SignallingClient, AspectSettings>>(ref bfe, updated, previous);
			} while (!ReferenceEquals(current, previous));
		}

		/// <summary>
		/// Builds a lookup key from a name and a group. With a null group, only the name is
		/// formatted in. Otherwise the group's length is turned into text and formatted in together
		/// with the group and the name. DispatchReceivedMessage calls it with a handler key and a
		/// channel key to find saved state in bcl.
		/// </summary>
		private static string ProcessPciture(string name, string group)
		{
			if (group == null) {
				string format = ToolboxLoader.ProcessFunction(83394);
				string result = DatabaseLayout.ProcessFunction(format, name);
				return result;
			}
			string groupFormat = ToolboxLoader.ProcessFunction(83407);
			int length = PaneAttribute.ProcessFunction(group);
			string lengthText = StreamConverter.ProcessFunction(ref length);
			string composed = WindowProvider.ProcessFunction(groupFormat, lengthText, group, name);
			return composed;
		}

		/// <summary>
		/// Registers the handler on the empty channel, the same table entry that a null channel
		/// maps to in the overload below.
		/// </summary>
		public void ClearClient(string key, Callback<SubscribeReceiveArgs> handler)
		{
			this.ClearClient(key, string.Empty, handler);
		}

		/// <summary>
		/// Stores handler under key in the channel's table in bcn, creating that table on first
		/// use. It then passes key on to the ClearClient(string[], int) overload with
		/// queryInitialized. A null key or handler throws before anything changes, and a null
		/// channel is treated as the empty channel.
		/// </summary>
		public void ClearClient(string key, string channel, Callback<SubscribeReceiveArgs> handler)
		{
			if (key == null) {
				string message = ToolboxLoader.ProcessFunction(80701);
				Exception error = DirectoryInfo.ProcessFunction(message);
				throw error;
			}
			if (handler == null) {
				string message = ToolboxLoader.ProcessFunction(83428);
				Exception error = DirectoryInfo.ProcessFunction(message);
				throw error;
			}
			if (channel == null) {
				channel = string.Empty;
			}
			// The flag goes by reference to ToolbarList.ProcessFunction together with the sync
			// object. The finally block passes that object to TemplateStack.ProcessFunction only
			// when the flag is set. Every other lock site in this file follows the same pattern.
			bool lockTaken = StreamCollection.ProcessFunction(34388) != 0;
			object lockObject = null;
			Dictionary<string, Callback<SubscribeReceiveArgs>> handlers;
			try {
				object syncRoot = this.windowEnabled;
				lockObject = syncRoot;
				ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
				handlers = DatabaseSiteActionInfo.lastName;
				// The channel's table is looked up through the ref parameter. When it is missing,
				// a new table is created and stored under the channel, so the first handler on a
				// channel creates its table.
				bool found = WindowSerializerConditionAttribute.ProcessFunction(this.bcn, channel, ref handlers);
				if (!found) {
					Dictionary<string, Callback<SubscribeReceiveArgs>> created = DockingPaneSetConditionAttribute.ProcessFunction();
					handlers = created;
					MenuItemStackConditionAttribute.ProcessFunction(this.bcn, channel, handlers);
				}
				// The handler is stored while windowEnabled is held, the same lock
				// DispatchReceivedMessage takes while it walks bcn.
				ImageTableConditionAttribute.ProcessFunction(handlers, key, handler);
			} finally {
				if (lockTaken) {
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			// The key array is built and sent on only after the finally has run, so the following
			// call does not run under this method's hold on windowEnabled.
			string[] keys = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(34392));
			keys[StreamCollection.ProcessFunction(34396)] = key;
			int result = this.ClearClient(keys, this.queryInitialized);
		}

		/// <summary>
		/// Looks up the handler registered under key on the empty channel.
		/// </summary>
		public Callback<SubscribeReceiveArgs> ClearClient(string key)
		{
			Callback<SubscribeReceiveArgs> handler = this.ClearClient(key, string.Empty);
			return handler;
		}

		/// <summary>
		/// Returns the handler stored under key for the channel. If the channel has no table or the
		/// table lacks the key, it returns the fallback ContextTypeActionInfo.lastName. The read
		/// happens under windowEnabled, the lock that the register and remove methods take.
		/// </summary>
		public Callback<SubscribeReceiveArgs> ClearClient(string key, string channel)
		{
			if (key == null) {
				string message = ToolboxLoader.ProcessFunction(80701);
				Exception error = DirectoryInfo.ProcessFunction(message);
				throw error;
			}
			if (channel == null) {
				channel = string.Empty;
			}
			Callback<SubscribeReceiveArgs> handler = ContextTypeActionInfo.lastName;
			bool lockTaken = StreamCollection.ProcessFunction(34400) != 0;
			object lockObject = null;
			try {
				object syncRoot = this.windowEnabled;
				lockObject = syncRoot;
				ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
				Dictionary<string, Callback<SubscribeReceiveArgs>> handlers = DatabaseSiteActionInfo.lastName;
				bool found = WindowSerializerConditionAttribute.ProcessFunction(this.bcn, channel, ref handlers);
				if (found) {
					// Whenever the key lookup fails, handler is set back to the fallback, whatever
					// the failed lookup left in it.
					bool hasHandler = GroupCollectionConditionAttribute.ProcessFunction(handlers, key, ref handler);
					if (!hasHandler) {
						handler = ContextTypeActionInfo.lastName;
					}
				}
			} finally {
				if (lockTaken) {
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			return handler;
		}

		/// <summary>
		/// Removes the handler under key from the empty channel; the work is done by bwa.
		/// </summary>
		public bool bvx(string key)
		{
			bool removed = this.bwa(key, string.Empty);
			return removed;
		}

		/// <summary>
		/// Removes the handler under key from the channel's table in bcn. If that leaves the table
		/// with zero entries, the channel is removed from bcn too, so dispatch no longer walks an
		/// empty table. Each outcome returns its own StreamCollection value: key removed, key not
		/// in the table, or no table for the channel. A null key throws, and a null channel means
		/// the empty channel.
		/// </summary>
		public bool bwa(string key, string channel)
		{
			object lockObject = null;
			if (key == null) {
				string message = ToolboxLoader.ProcessFunction(80701);
				Exception error = DirectoryInfo.ProcessFunction(message);
				throw error;
			}
			if (channel == null) {
				channel = string.Empty;
			}
			bool lockTaken = StreamCollection.ProcessFunction(34404) != 0;
			Dictionary<string, Callback<SubscribeReceiveArgs>> handlers;
			try {
				object syncRoot = this.windowEnabled;
				lockObject = syncRoot;
				ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
				handlers = DatabaseSiteActionInfo.lastName;
				bool found = WindowSerializerConditionAttribute.ProcessFunction(this.bcn, channel, ref handlers);
				if (found) {
					bool removed = BitmapTypeConditionAttribute.ProcessFunction(handlers, key);
					if (removed) {
						int remaining = ProjectProviderConditionAttribute.ProcessFunction(handlers);
						if (remaining == 0) {
							ProjectStreamConditionAttribute.ProcessFunction(this.bcn, channel);
						}
						return StreamCollection.ProcessFunction(34408) != 0;
					}
					return StreamCollection.ProcessFunction(34412) != 0;
				}
				return StreamCollection.ProcessFunction(34416) != 0;
			} finally {
				if (lockTaken) {
					TemplateStack.ProcessFunction(lockObject);
				}
			}
		}

		/// <summary>
		/// ClearClient(RequestResult) calls this when a round fails. ClearClient(ConnectArgs,
		/// RequestResult, bool, out ConnectArgs) reports success, then the two per-response calls
		/// run. Next, connection state is updated under nameDisposed and bco is set under
		/// sessionCollection. Each lock is taken and released on its own, never nested.
		/// </summary>
		private void ClearClient(ConnectArgs context, RequestResult response)
		{
			ConnectArgs resultContext = SelectionTypeActionInfo.lastName;
			bool succeeded = this.ClearClient(context, response, StreamCollection.ProcessFunction(34420) != 0, out resultContext);
			if (resultContext == null) {
				resultContext = context;
			}
			this.ClearClient((ClientMethodArgs)context, response);
			this.RegisterPath((ClientMethodArgs)context, response);
			bool stateLockTaken = StreamCollection.ProcessFunction(34424) != 0;
			object stateLockObject = null;
			try {
				object syncRoot = this.nameDisposed;
				stateLockObject = syncRoot;
				ToolbarList.ProcessFunction(syncRoot, ref stateLockTaken);
				this.ProcessPciture();
				EnableEmulator();
				ActivityFactoryConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34428) != 0);
			} finally {
				if (stateLockTaken) {
					TemplateStack.ProcessFunction(stateLockObject);
				}
			}
			bool sessionLockTaken = StreamCollection.ProcessFunction(34432) != 0;
			object sessionLockObject = null;
			try {
				object syncRoot = this.sessionCollection;
				sessionLockObject = syncRoot;
				ToolbarList.ProcessFunction(syncRoot, ref sessionLockTaken);
				this.bco = StreamCollection.ProcessFunction(34436) != 0;
			} finally {
				if (sessionLockTaken) {
					TemplateStack.ProcessFunction(sessionLockObject);
				}
			}
			// On success, the client id and session id are read from this client and stored on the
			// context. Connect(context) then sends a fresh handshake through bwb, built from that
			// context.
			if (succeeded) {
				StubContextConditionAttribute.ProcessFunction(context, StreamCollection.ProcessFunction(34440) != 0);
				Guid clientId = StubDictionaryConditionAttribute.QuoteSymbol(this);
				ToolbarInfoConditionAttribute.ProcessFunction(context, new Guid?(clientId));
				Guid sessionId = EditorResolverConditionAttribute.ProcessFunction(this);
				BuilderSerializerConditionAttribute.ProcessFunction(context, new Guid?(sessionId));
				this.Connect(context);
			}
		}

		/// <summary>
		/// Sends the next round after raising delay to at least queryInitialized. With
		/// queryInitialized 100, a delay of 20 becomes 100 and a delay of 500 stays 500. If the
		/// mode matches one StreamCollection value and the delay exceeds another, the context and
		/// reconnect flag are packed into a NetworkLayout and handed with the delay to
		/// ImageCollection.ProcessFunction, which calls back into ClearClient(object). Otherwise
		/// the round is sent at once on the calling thread.
		/// </summary>
		private void ClearClient(ConnectArgs context, bool isReconnect, int delay)
		{
			if (delay < this.queryInitialized) {
				delay = this.queryInitialized;
			}
			NodeDesigner mode = ToolboxContextConditionAttribute.ProcessFunction(this);
			if ((int)mode == StreamCollection.ProcessFunction(34444) && delay > StreamCollection.ProcessFunction(34448)) {
				Callback<object> callback = new Callback<object>(this.ClearClient);
				NetworkLayout state = new NetworkLayout();
				TreeNodeStreamConditionAttribute.ProcessFunction(state, context);
				ServerHelperConditionAttribute.ProcessFunction(state, isReconnect);
				ImageCollection.ProcessFunction(callback, delay, state);
				return;
			}
			this.ClearClient(context, isReconnect);
		}

		/// <summary>
		/// Callback for the deferred path above: it unpacks the context and reconnect flag stored
		/// in the NetworkLayout and sends the round.
		/// </summary>
		private void ClearClient(object state)
		{
			NetworkLayout layout = ConditionSiteActionInfo.ProcessFunction(state);
			ConnectArgs context = MenuDictionaryConditionAttribute.ProcessFunction(layout);
			bool isReconnect = TemplateEventArgsConditionAttribute.ProcessFunction(layout);
			this.ClearClient(context, isReconnect);
		}

		/// <summary>
		/// Sends one round: a message on the channel string from ToolboxLoader, carrying connection
		/// type bct and the reconnect flag, with ClearClient(RequestResult) as reply callback. The
		/// context is attached under bff so the reply handler can read it back from the response
		/// with the same key and carry it into the next round. Rounds go to the address from
		/// get_ClearClient, while the handshake in bwb goes to the context's RequestUrl.
		/// </summary>
		private void ClearClient(ConnectArgs context, bool isReconnect)
		{
			QueuedRequest editor = new QueuedRequest();
			string channel = ToolboxLoader.ProcessFunction(83128);
			VALMEBEX.WebSync.Message message = OptionsLayoutConditionAttribute.ProcessFunction(channel);
			QueueQueueConditionAttribute.ProcessFunction(message, new ConnectionType?(this.bct));
			DirectoryLoaderConditionAttribute.ProcessFunction(message, new bool?(isReconnect));
			ActivityManagerConditionAttribute.ProcessFunction(editor, message);
			SolutionTypeConditionAttribute.ProcessFunction(editor, new Callback<RequestResult>(this.ClearClient));
			editor.ClearClient(bff, (object)context);
			string address = get_ClearClient();
			RemoveServer(editor, address, StreamCollection.ProcessFunction(34452) != 0, StreamCollection.ProcessFunction(34456));
		}

		/// <summary>
		/// Reply handler for each round. It first reads back the context stored under bff. Unless
		/// AssemblyCollectionConditionAttribute holds and neither DiskQueueConditionAttribute nor
		/// QueueDictionaryConditionAttribute does, it returns without sending another round, which
		/// ends the loop from here.
		/// </summary>
		private void ClearClient(RequestResult response)
		{
			object state = response.ClearClient(bff);
			ConnectArgs context = ContextActionInfo.ProcessFunction(state);
			bool proceed = AssemblyCollectionConditionAttribute.ProcessFunction(this)
				&& !DiskQueueConditionAttribute.ProcessFunction(this)
				&& !QueueDictionaryConditionAttribute.ProcessFunction(this);
			if (!proceed) {
				return;
			}
			// On an error that carries messages, a status in bbz equal to one StreamCollection
			// value sends another round at queryInitialized. Any other error goes to
			// ClearClient(ConnectArgs, RequestResult).
			Exception error = LineTokenConditionAttribute.QuoteSymbol(response);
			if (error != null) {
				VALMEBEX.WebSync.Message[] failedMessages = MenuManagerConditionAttribute.QuoteSymbol(response);
				if (failedMessages != null) {
					bool hasStatus = PageServiceConditionAttribute.ProcessFunction(ref this.bbz);
					if (hasStatus) {
						WindowLoader status = ActionTypeConditionAttribute.ProcessFunction(ref this.bbz);
						if ((int)status == StreamCollection.ProcessFunction(34460)) {
							this.ClearClient(context, StreamCollection.ProcessFunction(34464) != 0, this.queryInitialized);
							return;
						}
					}
					this.ClearClient(context, response);
					return;
				}
				// An error that carries no messages always takes the failure path.
				this.ClearClient(context, response);
				return;
			}
			// When the count check passes and the selected message uses the same channel string as
			// the request, nothing is dispatched and the next round goes out with
			// queryInitialized.
			VALMEBEX.WebSync.Message[] received = MenuManagerConditionAttribute.QuoteSymbol(response);
			int receivedCount = (int)LineOptionsActionInfo.ProcessFunction(received);
			if (receivedCount == StreamCollection.ProcessFunction(34468)) {
				VALMEBEX.WebSync.Message[] single = MenuManagerConditionAttribute.QuoteSymbol(response);
				string channel = TemplateTreeConditionAttribute.ProcessFunction(single[StreamCollection.ProcessFunction(34472)]);
				string expectedChannel = ToolboxLoader.ProcessFunction(83128);
				bool matches = StubLayout.ProcessFunction(channel, expectedChannel);
				if (matches) {
					this.ClearClient(context, StreamCollection.ProcessFunction(34476) != 0, this.queryInitialized);
					return;
				}
			}
			// delay starts at queryInitialized and passes through every dispatch in turn, each
			// call receiving what the previous one returned. The last value sets the wait before
			// the next round.
			int delay = this.queryInitialized;
			// The value from bwo goes to RegisterPath before dispatch and to ProcessPciture in the
			// finally, so the second call runs even if a handler throws. An exception still leaves
			// this method after the finally, and no next round is sent from here.
			string batch = bwo();
			this.RegisterPath(batch);
			try {
				VALMEBEX.WebSync.Message[] messages = MenuManagerConditionAttribute.QuoteSymbol(response);
				for (int index = StreamCollection.ProcessFunction(34480); index < (int)LineOptionsActionInfo.ProcessFunction(messages); index = index + StreamCollection.ProcessFunction(34484)) {
					VALMEBEX.WebSync.Message message = messages[index];
					delay = this.DispatchReceivedMessage(message, delay);
				}
			} finally {
				this.ProcessPciture(batch);
			}
			// Worked example with queryInitialized 100: if the messages leave delay at 2500, the
			// next round waits 2500. If they leave 40, the clamp in ClearClient(ConnectArgs, bool,
			// int) raises it to 100.
			this.ClearClient(context, StreamCollection.ProcessFunction(34488) != 0, delay);
		}

		/// <summary>
		/// Routes one received message and returns the delay to use next. On the service channel, a
		/// message of the batch kind is unpacked into an inner message for RegisterPath; any other
		/// service message goes to the bcy callback if one is set. Every other message goes to each
		/// handler whose key equals the message's key, searched in both bcn and bck. If none match,
		/// the message is queued in bcm under its key and delay comes back unchanged.
		/// </summary>
		private int DispatchReceivedMessage(VALMEBEX.WebSync.Message message, int delay)
		{
			string channel = TemplateTreeConditionAttribute.ProcessFunction(message);
			string serviceChannel = ToolboxLoader.ProcessFunction(83300);
			bool isServiceMessage = StubLayout.ProcessFunction(channel, serviceChannel);
			if (isServiceMessage) {
				string kind = PcitureHelperConditionAttribute.ProcessFunction(message);
				string batchKind = ToolboxLoader.ProcessFunction(83479);
				bool isBatch = StubLayout.ProcessFunction(kind, batchKind);
				if (isBatch) {
					string content = DialogTokenConditionAttribute.ProcessFunction(message);
					VALMEBEX.WebSync.Message inner = VALMEBEX.WebSync.Message.bxg(content);
					delay = this.RegisterPath(inner, delay);
				} else {
					// bcy is copied to a local first, so the value checked for null is the same
					// value that gets called.
					Callback<DockingPaneSerializer> callback = this.bcy;
					if (callback != null) {
						delay = this.ClearClient(callback, message, delay);
					}
				}
			} else {
				// handlers and states are filled in pairs, one handler and one state dictionary
				// per match, so the same index later links a handler to its state.
				List<Callback<SubscribeReceiveArgs>> handlers = SelectionSettingsConditionAttribute.ProcessFunction();
				List<Dictionary<string, object>> states = PaneContextConditionAttribute.ProcessFunction();
				bool handlerLockTaken = StreamCollection.ProcessFunction(34492) != 0;
				object handlerLockObject = null;
				// First pass, over bcn under windowEnabled. Each matching handler gets a fresh
				// state dictionary from Menu.ProcessFunction, so these handlers get no state
				// carried over from earlier messages.
				try {
					object syncRoot = this.windowEnabled;
					handlerLockObject = syncRoot;
					ToolbarList.ProcessFunction(syncRoot, ref handlerLockTaken);
					Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection channelKeys = SolutionTokenConditionAttribute.ProcessFunction(this.bcn);
					Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection.Enumerator channelEnumerator = ControlQueueConditionAttribute.ProcessFunction(channelKeys);
					try {
						while (ReferenceHelperConditionAttribute.ProcessFunction(ref channelEnumerator)) {
							string channelKey = DirectorySiteConditionAttribute.ProcessFunction(ref channelEnumerator);
							Dictionary<string, Callback<SubscribeReceiveArgs>> channelHandlers = ConnectionSetConditionAttribute.ProcessFunction(this.bcn, channelKey);
							Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection handlerKeys = FileConverterConditionAttribute.ProcessFunction(channelHandlers);
							Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection.Enumerator keyEnumerator = NetworkServiceConditionAttribute.ProcessFunction(handlerKeys);
							try {
								while (DialogQueueConditionAttribute.ProcessFunction(ref keyEnumerator)) {
									string handlerKey = AssistantOptionsConditionAttribute.ProcessFunction(ref keyEnumerator);
									string messageKey = SelectionDictionaryConditionAttribute.ProcessFunction(message);
									bool matches = StubLayout.ProcessFunction(handlerKey, messageKey);
									if (matches) {
										Callback<SubscribeReceiveArgs> handler = AssistantDictionaryConditionAttribute.ProcessFunction(channelHandlers, handlerKey);
										DialogListConditionAttribute.ProcessFunction(handlers, handler);
										Dictionary<string, object> state = Menu.ProcessFunction();
										DeviceSetConditionAttribute.ProcessFunction(states, state);
									}
								}
							} finally {
								// The key enumerators are disposed in finally blocks, so they are
								// released even if a comparison or lookup throws partway through.
								keyEnumerator.Dispose();
							}
						}
					} finally {
						channelEnumerator.Dispose();
					}
				} finally {
					if (handlerLockTaken) {
						TemplateStack.ProcessFunction(handlerLockObject);
					}
				}
				// Second pass, over bck under nodeCache. Here each match's state is looked up in
				// bcl by the key ProcessPciture builds from the handler key and the channel key.
				// On a miss, a new dictionary is used.
				bool cacheLockTaken = StreamCollection.ProcessFunction(34496) != 0;
				object cacheLockObject = null;
				try {
					object syncRoot = this.nodeCache;
					cacheLockObject = syncRoot;
					ToolbarList.ProcessFunction(syncRoot, ref cacheLockTaken);
					Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection channelKeys = SolutionTokenConditionAttribute.ProcessFunction(this.bck);
					Dictionary<string, Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection.Enumerator channelEnumerator = ControlQueueConditionAttribute.ProcessFunction(channelKeys);
					try {
						while (ReferenceHelperConditionAttribute.ProcessFunction(ref channelEnumerator)) {
							string channelKey = DirectorySiteConditionAttribute.ProcessFunction(ref channelEnumerator);
							Dictionary<string, Callback<SubscribeReceiveArgs>> channelHandlers = ConnectionSetConditionAttribute.ProcessFunction(this.bck, channelKey);
							Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection handlerKeys = FileConverterConditionAttribute.ProcessFunction(channelHandlers);
							Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection.Enumerator keyEnumerator = NetworkServiceConditionAttribute.ProcessFunction(handlerKeys);
							try {
								while (DialogQueueConditionAttribute.ProcessFunction(ref keyEnumerator)) {
									string handlerKey = AssistantOptionsConditionAttribute.ProcessFunction(ref keyEnumerator);
									string messageKey = SelectionDictionaryConditionAttribute.ProcessFunction(message);
									bool matches = StubLayout.ProcessFunction(handlerKey, messageKey);
									if (matches) {
										Callback<SubscribeReceiveArgs> handler = AssistantDictionaryConditionAttribute.ProcessFunction(channelHandlers, handlerKey);
										DialogListConditionAttribute.ProcessFunction(handlers, handler);
										Dictionary<string, object> state = NetworkScopeActionInfo.lastName;
										Dictionary<string, Dictionary<string, object>> savedStates = this.bcl;
										string stateKey = ProcessPciture(handlerKey, channelKey);
										bool found = PluginSerializerConditionAttribute.ProcessFunction(savedStates, stateKey, ref state);
										if (!found) {
											Dictionary<string, object> created = Menu.ProcessFunction();
											state = created;
										}
										DeviceSetConditionAttribute.ProcessFunction(states, state);
									}
								}
							} finally {
								keyEnumerator.Dispose();
							}
						}
					} finally {
						channelEnumerator.Dispose();
					}
					// If neither pass matched a handler, the message is appended to the list in
					// bcm under its key, and that list is created on first use. The method returns
					// from inside the try, so the finally still handles nodeCache. Messages for
					// one key are appended in the order they are dispatched.
					int handlerCount = TextFileStreamConditionAttribute.ProcessFunction(handlers);
					if (handlerCount == 0) {
						List<VALMEBEX.WebSync.Message> pending = ProcessSettingsActionInfo.lastName;
						Dictionary<string, List<VALMEBEX.WebSync.Message>> pendingMessages = this.bcm;
						string pendingKey = SelectionDictionaryConditionAttribute.ProcessFunction(message);
						bool exists = DiskManagerConditionAttribute.ProcessFunction(pendingMessages, pendingKey, ref pending);
						if (!exists) {
							List<VALMEBEX.WebSync.Message> created = AssistantSettingsConditionAttribute.ProcessFunction();
							pending = created;
							Dictionary<string, List<VALMEBEX.WebSync.Message>> targetMessages = this.bcm;
							string targetKey = SelectionDictionaryConditionAttribute.ProcessFunction(message);
							ControlOptionsConditionAttribute.ProcessFunction(targetMessages, targetKey, pending);
						}
						MemoryCollectionConditionAttribute.ProcessFunction(pending, message);
						return delay;
					}
				} finally {
					if (cacheLockTaken) {
						TemplateStack.ProcessFunction(cacheLockObject);
					}
				}
				// Handlers run only after both locks are handled and the enumerators disposed. A
				// handler that registers or removes entries through the methods above therefore
				// does not change bcn while its keys are being enumerated. Each handler gets the
				// state at its own index, or NetworkScopeActionInfo.lastName when there is none,
				// and its returned delay goes to the next handler.
				for (int index = StreamCollection.ProcessFunction(34500); index < TextFileStreamConditionAttribute.ProcessFunction(handlers); index = index + StreamCollection.ProcessFunction(34504)) {
					Callback<SubscribeReceiveArgs> handler = StreamLoaderConditionAttribute.ProcessFunction(handlers, index);
					Dictionary<string, object> state = NetworkScopeActionInfo.lastName;
					int stateCount = ActivatorStackConditionAttribute.ProcessFunction(states);
					if (index < stateCount) {
						Dictionary<string, object> savedState = ComponentEventArgsConditionAttribute.ProcessFunction(states, index);
						state = savedState;
					}
					delay = this.ClearClient(handler, state, message, delay);
				}
			}
			return delay;
		}

		/// <summary>
		/// Sends the handshake that opens a session; the reply goes to the connect handler, which
		/// retries on failure and otherwise restores the saved state and starts the connect loop.
		/// The context is kept for the reconnects that follow, and the ids of an earlier session
		/// are offered again so the server can keep them.
		/// </summary>
		private void bwb(ConnectArgs e)
		{
			var request = new ConnectionTable { MethodArgs = e };
			// Raises OnConnectRequest with the context. A handler that sets Cancel stops the
			// connect before IsConnecting, bca or any request is touched.
			this.ClearClient<ConnectionTable>(bee, request, "OnConnectRequest");
			if (request.Cancel) {
				return;
			}
			// IsConnecting is set under nameDisposed, the lock the failure path in
			// ClearClient(ConnectArgs, RequestResult) holds while it updates connection state.
			lock (this.nameDisposed) {
				this.IsConnecting = true;
			}
			this.bca = e;
			// The handshake offers the connection types in bcs, while loop rounds carry only the
			// single type in bct.
			var message = new VALMEBEX.WebSync.Message(VALMEBEX.WebSync.Message.HandshakeChannel) { SupportedConnectionTypes = this.bcs };
			if (e.LastClientId.HasValue) {
				message.ClientId = e.LastClientId;
				message.SessionId = e.LastSessionId;
			}
			var editor = this.CreateRequest(message, e, new Callback<RequestResult>(this.RegisterPath));
			// A null RequestTimeout is sent as 0. The Synchronous setting is passed through
			// ClearClient(bool) before it reaches RemoveServer.
			this.RemoveServer(editor, e.RequestUrl, this.ClearClient(e.Synchronous), e.RequestTimeout ?? 0);
		}

		/// <summary>
		/// Shorthand for Connect(new ConnectArgs()), returning the same client.
		/// </summary>
		public SignallingClient Connect()
		{
			SignallingClient result = this.Connect(new ConnectArgs());
			return result;
		}

		/// <summary>
		/// Starts the handshake through bwb and returns this client so calls can be chained. The
		/// failure path also calls it with the context it already holds.
		/// </summary>
		public SignallingClient Connect(ConnectArgs context)
		{
			this.bwb(context);
			return this;
		}
	}
}
