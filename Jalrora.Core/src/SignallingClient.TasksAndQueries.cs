/*
 * Turns the client's callback-driven operations into tasks and reads shared state under locks.
 * Each task method stores a new TaskCompletionSource in a small private holder, passes one or two
 * of the holder's ProcessFunction methods to helpers with the args, starts the operation, and
 * returns the task drawn from that source. The snapshot methods enumerate bch under the bcg lock
 * or bcj under the bci lock into fresh collections, then release the lock before returning or
 * doing further work. Static fallback helpers take a value from a response message, or from the
 * original args when there is none. RegistrySerializer is a plain property bag.
 */
namespace Jalrora.Core
{
    public sealed partial class SignallingClient : SignallingClientBase
    {
        /// <summary>
        /// Builds one UnbindArgs per key in bch while holding the bcg lock and collects them in
        /// partitions. It then releases the lock and passes each partition, with loader, to bxa and
        /// to the three-argument RegisterPath overload. The follow-up calls work only from the
        /// partitions list, not from bch, so they run without the lock held.
        /// </summary>
        private void RegisterPath(ClientMethodArgs stub, RequestResult loader)
        {
            // Declared before the try so the finally block can release the same object that was
            // locked. It stays at its default until the try assigns bcg.
            object lockTarget = default;

            // The list is created before the lock is taken, so partitions exists even when bch has
            // no keys. In that case the second loop makes no calls.
            System.Collections.Generic.List<UnbindArgs> partitions = ServerTableConditionAttribute.ProcessFunction();
            // The ref flag starts from this computed value. The acquire call below can update it,
            // so the finally releases only what was actually taken.
            bool lockTaken = StreamCollection.ProcessFunction(35372) !=
                       0;
            try
            {
                // The lock object is assigned inside the try. If anything throws before the
                // acquire call, lockTaken is unchanged and the finally decides from it alone.
                lockTarget = bcg;
                // lockTaken goes in by ref so the acquire call can report whether it took the
                // lock. The finally relies on that flag rather than assuming success.
                ToolbarList.ProcessFunction(lockTarget, ref lockTaken);
                // bch is enumerated directly instead of copied, so the whole loop must stay inside
                // the lock.
                System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection keys =
                    StubEditorConditionAttribute.ProcessFunction(bch);
                System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection.Enumerator keyEnumerator =
                    MenuItemManagerConditionAttribute.ProcessFunction(keys);
                // The inner try/finally disposes the key enumerator even if building a partition
                // throws. The outer finally still releases the lock afterwards.
                try {
                    while (QueueInvokerConditionAttribute.ProcessFunction(ref keyEnumerator)) {
                        string key = CommandSiteConditionAttribute.ProcessFunction(ref keyEnumerator);
                        // A fresh array is created for each key, so no two partitions share a
                        // records array.
                        VALMEBEX.WebSync.Record[] records =
                            DiskStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(35376));
                        // The record stored under this key in bch goes into the new array at a
                        // computed index. Each partition therefore carries exactly the record for
                        // its own key.
                        records[StreamCollection.ProcessFunction(35380)] = TemplateService.ProcessFunction(bch, key);
                        // The partition wraps only the records array. The next three calls copy
                        // values read from stub onto it, one helper pair per value.
                        UnbindArgs partition = new UnbindArgs(records);
                        ViewResolverConditionAttribute.ProcessFunction(partition, FileSerializerConditionAttribute.ProcessFunction(stub));
                        StoreSetConditionAttribute.ProcessFunction(partition, MenuItemListConditionAttribute.ProcessFunction(stub));
                        ConfigProviderConditionAttribute.ProcessFunction(partition, NetworkSerializerConditionAttribute.ProcessFunction(stub));
                        // The response is read from loader on every iteration. Every partition
                        // gets its extensions from the same message.
                        VALMEBEX.WebSync.Message message = loader.Response;
                        // The cast to Extensible selects the ClearClient overload that returns
                        // Extensions, not one of the overloads that return strings or records.
                        // When the response is null, the extensions come from stub instead.
                        VALMEBEX.WebSync.Extensions extensions = ClearClient(message, (VALMEBEX.WebSync.Extensible)stub);
                        // The chosen extensions and then stub's metadata are attached before the
                        // partition is added to partitions. A partition is never added
                        // half-filled.
                        TemplateDesignerConditionAttribute.ProcessFunction(partition, extensions);
                        System.Collections.Generic.Dictionary<string, object> metadata = DeviceContext.ProcessFunction(stub);
                        PackageSite.ProcessFunction(partition, metadata);
                        // Adding happens last in the iteration. If any earlier step throws, that
                        // key's partition is not in the list and the lock is still released by the
                        // finally.
                        AddinFactoryConditionAttribute.ProcessFunction(partitions, partition);
                    }
                }
                finally
                {
                    // The enumerator is a struct obtained through a helper, so it is disposed
                    // explicitly rather than through a using block.
                    keyEnumerator.Dispose();
                }
                
            }
            finally
            {
                // The release runs only if the acquire call set lockTaken. An exception thrown
                // before acquisition therefore never releases a lock that was not taken.
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockTarget);
                }
            }

            // This second pass runs after the lock has been released and walks the local
            // partitions list, not bch.
            System.Collections.Generic.List<UnbindArgs>.Enumerator partitionEnumerator =
                MenuEditorConditionAttribute.ProcessFunction(partitions);
            try {
                while (MethodContextConditionAttribute.ProcessFunction(ref partitionEnumerator)) {
                    UnbindArgs current = ActionScopeConditionAttribute.ProcessFunction(ref partitionEnumerator);
                    // Each partition is passed to bxa and then to the three-argument RegisterPath
                    // overload, in that order, with the same loader and computed flags.
                    bxa(current, loader, StreamCollection.ProcessFunction(35384) != 0);
                    RegisterPath(current, loader, StreamCollection.ProcessFunction(35388) !=
                        0);
                }
            }
            finally
            {
                partitionEnumerator.Dispose();
            }
        }
        /// <summary>
        /// If the message is null, or it yields no value, this returns source.name. Otherwise it
        /// returns the value read from the message. For example, a non-null message whose value is
        /// null falls back to source.name.
        /// </summary>
        private static string ClearClient(VALMEBEX.WebSync.Message message, PublishArgs source)
        {
            if (message == null) { return source.name; }
            string value = SelectionDictionaryConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.name;
            }

            string result = SelectionDictionaryConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Same fallback rule as the PublishArgs overload, but for ServiceArgs: the message value
        /// wins only when both the message and that value are non-null.
        /// </summary>
        private static string ClearClient(VALMEBEX.WebSync.Message message, ServiceArgs source)
        {
            if (message == null) { return source.name; }

            string value = SelectionDictionaryConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.name;
            }

            string result = SelectionDictionaryConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Chooses the key text. The message's value is returned when present, and source.keyText
        /// is returned when the message or its value is null.
        /// </summary>
        private static string RegisterPath(VALMEBEX.WebSync.Message message, PublishArgs source)
        {
            if (message == null) { return source.keyText; }

            string value = DialogTokenConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.keyText;
            }

            string result = DialogTokenConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Byte form of the key lookup for PublishArgs. It falls back to source.keyBytes when the
        /// message is null or yields no bytes.
        /// </summary>
        private static byte[] bxc(VALMEBEX.WebSync.Message message, PublishArgs source)
        {
            if (message == null) { return source.keyBytes; }

            byte[] value = DockingPaneSettingsConditionAttribute.QuoteSymbol(message);
            if (value == null) {
                return source.keyBytes;
            }

            byte[] result = DockingPaneSettingsConditionAttribute.QuoteSymbol(message);
            return result;
        }
        /// <summary>
        /// For NotifyArgs this reads the same message value as the key-text overloads, and falls
        /// back to source.lastName instead.
        /// </summary>
        private static string ClearClient(VALMEBEX.WebSync.Message message, NotifyArgs source)
        {
            if (message == null) { return source.lastName; }

            string value = DialogTokenConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.lastName;
            }

            string result = DialogTokenConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Byte lookup for NotifyArgs. It falls back to the ayx field when the message is null or
        /// yields null.
        /// </summary>
        private static byte[] bxe(VALMEBEX.WebSync.Message message, NotifyArgs source)
        {
            if (message == null) { return source.ayx; }

            byte[] value = DockingPaneSettingsConditionAttribute.QuoteSymbol(message);
            if (value == null) {
                return source.ayx;
            }

            byte[] result = DockingPaneSettingsConditionAttribute.QuoteSymbol(message);
            return result;
        }
        /// <summary>
        /// Key-text fallback for ServiceArgs. It uses the same message read as the PublishArgs
        /// version and falls back to source.keyText.
        /// </summary>
        private static string RegisterPath(VALMEBEX.WebSync.Message message, ServiceArgs source)
        {
            if (message == null) { return source.keyText; }

            string value = DialogTokenConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.keyText;
            }

            string result = DialogTokenConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Byte-key fallback for ServiceArgs. It returns source.keyBytes whenever the message or
        /// its byte value is null.
        /// </summary>
        private static byte[] bxd(VALMEBEX.WebSync.Message message, ServiceArgs source)
        {
            if (message == null) { return source.keyBytes; }

            byte[] value = DockingPaneSettingsConditionAttribute.QuoteSymbol(message);
            if (value == null) {
                return source.keyBytes;
            }

            byte[] result = DockingPaneSettingsConditionAttribute.QuoteSymbol(message);
            return result;
        }
        /// <summary>
        /// Picks the records array for a bind. The message's records are used when present,
        /// otherwise source.records.
        /// </summary>
        private static VALMEBEX.WebSync.Record[] ClearClient(VALMEBEX.WebSync.Message message, BindArgs source)
        {
            if (message == null) { return source.records; }

            VALMEBEX.WebSync.Record[] value = DockingPaneInfoConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.records;
            }

            VALMEBEX.WebSync.Record[] result = DockingPaneInfoConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Same records fallback for UnbindArgs. It is returned unchanged, so callers get either
        /// the message's array or the one held by source.
        /// </summary>
        private static VALMEBEX.WebSync.Record[] ClearClient(VALMEBEX.WebSync.Message message, UnbindArgs source)
        {
            if (message == null) { return source.records; }

            VALMEBEX.WebSync.Record[] value = DockingPaneInfoConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.records;
            }

            VALMEBEX.WebSync.Record[] result = DockingPaneInfoConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Picks the event names for a subscribe. Null from the message, or a null message, yields
        /// source.eventNames.
        /// </summary>
        private static string[] ClearClient(VALMEBEX.WebSync.Message message, SubscribeArgs source)
        {
            if (message == null) { return source.eventNames; }

            string[] value = ContextOptionsConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.eventNames;
            }

            string[] result = ContextOptionsConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Unsubscribe counterpart of the event-name fallback, with the same null rules.
        /// </summary>
        private static string[] ClearClient(VALMEBEX.WebSync.Message message, UnsubscribeArgs source)
        {
            if (message == null) { return source.eventNames; }

            string[] value = ContextOptionsConditionAttribute.ProcessFunction(message);
            if (value == null) {
                return source.eventNames;
            }

            string[] result = ContextOptionsConditionAttribute.ProcessFunction(message);
            return result;
        }
        /// <summary>
        /// Unlike the other fallbacks, this does not check the value read from a non-null message.
        /// A non-null message whose extensions are null returns null; source is consulted only when
        /// the message itself is null.
        /// </summary>
        private static VALMEBEX.WebSync.Extensions ClearClient(VALMEBEX.WebSync.Message message, VALMEBEX.WebSync.Extensible source)
        {
            if (message != null) {
                VALMEBEX.WebSync.Extensions fromMessage = DialogContextConditionAttribute.QuoteSymbol(message);
                return fromMessage;
            }

            // Reached only when there is no message, so the extensions come from the args object
            // passed in.
            VALMEBEX.WebSync.Extensions fromSource = DialogContextConditionAttribute.QuoteSymbol(source);
            return fromSource;
        }
        /// <summary>
        /// Returns the message's timestamp when a message exists. Otherwise the result is whatever
        /// BuilderListActionInfo.ProcessFunction leaves in an empty nullable passed by ref.
        /// </summary>
        private static System.Nullable<System.DateTime> bwz(VALMEBEX.WebSync.Message message)
        {
            if (message != null) {
                System.Nullable<System.DateTime> timestamp = ToolboxTypeConditionAttribute.ProcessFunction(message);
                return timestamp;
            }

            // Starts as a nullable with no value. The helper receives it by ref and can assign it
            // before it is returned.
            System.Nullable<System.DateTime> empty = default;
            BuilderListActionInfo.ProcessFunction(ref empty);
            return empty;
        }
        /// <summary>
        /// Raises an event through the handler with args tied to this client. Exceptions from the
        /// handler are caught here and not rethrown by this method.
        /// </summary>
        private void ClearClient<TArgs>(IconHelper<SignallingClient, TArgs> handler, TArgs args, string eventName) where TArgs : ToolbarType
        {
            // Client is set before the null check, so args refer back to this client even when no
            // handler is attached.
            args.Client = this;
            if (handler != null) {
                try {
                    // The handler runs synchronously on the caller's thread, inside the try.
                    handler(this, args);
                }
                catch (System.Exception exception) {
                    // The base class decides first whether the exception is handled. Only when it
                    // returns false is a message built and passed on with the exception.
                    bool handled = base.ClearClient(exception);
                    if (!handled)
                    {
                        // The format text is fetched and filled with eventName, so the resulting
                        // text names the event whose handler threw.
                        string format = ToolboxLoader.ProcessFunction(89150);
                        string text = DatabaseLayout.ProcessFunction(format, eventName);
                        QueueCollection.ProcessFunction(exception, text);
                    }
                }
            }
        }
        /// <summary>
        /// Gathers the inner keys of every inner dictionary in bcj while holding the bci lock. It
        /// builds the array only after the lock is released. For example, with outer entries
        /// a:{x,y} and b:{z}, the helper is called with x, y and z in enumeration order.
        /// </summary>
        public string[] bvw()
        {
            object lockTarget = default;

            System.Collections.Generic.List<string> names = BookmarkInfo.ProcessFunction();
            bool lockTaken = StreamCollection.ProcessFunction(35396) != 0;
            try
            {
                // bci guards bcj, just as bcg guards bch in the record methods.
                lockTarget = bci;
                ToolbarList.ProcessFunction(lockTarget, ref lockTaken);
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>
                    .KeyCollection outerKeys = SymbolLayoutConditionAttribute.ProcessFunction(bcj);
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>
                    .KeyCollection.Enumerator
                    outerEnumerator = PaneFactoryConditionAttribute.ProcessFunction(outerKeys);
                try {
                    // Both the outer and inner dictionaries are enumerated in place, so both loops
                    // stay inside the lock.
                    while (ConditionFactoryConditionAttribute.ProcessFunction(ref outerEnumerator)) {
                        string outerKey = ServerTreeConditionAttribute.ProcessFunction(ref outerEnumerator);
                        System.Collections.Generic.Dictionary<string, object> inner =
                            NetworkListConditionAttribute.ProcessFunction(bcj, outerKey);
                        System.Collections.Generic.Dictionary<string, object>.KeyCollection innerKeys =
                            QueueOptions.ProcessFunction(inner);
                        System.Collections.Generic.Dictionary<string, object>.KeyCollection.Enumerator innerEnumerator =
                            ControlTable.ProcessFunction(innerKeys);
                        // Each inner enumerator gets its own try/finally, so it is disposed before
                        // the outer loop moves on, even if appending a key throws.
                        try {
                            while (BookmarkResolver.ProcessFunction(ref innerEnumerator)) {
                                string innerKey = StubInvoker.ProcessFunction(ref innerEnumerator);
                                AssemblySite.ProcessFunction(names, innerKey);
                            }
                        }
                        finally
                        {
                            innerEnumerator.Dispose();
                        }
                    }
                }
                finally
                {
                    outerEnumerator.Dispose();
                }
            }
            finally
            {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockTarget);
                }
            }

            // The array is built from the local list outside the lock, so it does not depend on
            // later changes to bcj.
            string[] result = DriveConverter.ProcessFunction(names);
            return result;
        }
        /// <summary>
        /// Returns the inner keys under the single outer key e of bcj. When e is not found, or its
        /// entry is null, no keys are appended.
        /// </summary>
        public string[] bvz(string e)
        {
            object lockTarget = default;

            System.Collections.Generic.List<string> names = BookmarkInfo.ProcessFunction();
            // The lookup and the enumeration of the matching inner dictionary both run inside the
            // lock, because the inner dictionary is read directly rather than copied.
            System.Collections.Generic.Dictionary<string, object> entries = NetworkScopeActionInfo.lastName;
            bool lockTaken = StreamCollection.ProcessFunction(35400) != 0;
            try
            {
                lockTarget = bci;
                ToolbarList.ProcessFunction(lockTarget, ref lockTaken);
                // The lookup writes its result into entries by ref. On failure the value left
                // there is not relied on.
                bool found = PluginSerializerConditionAttribute.ProcessFunction(bcj, e, ref entries);
                // A failed lookup resets entries to the same value it started with before the
                // lock. A missing key then behaves like a null entry.
                if (!found) {
                    entries = NetworkScopeActionInfo.lastName;
                }

                // The null check covers both a missing key and a stored null dictionary.
                if (entries != null) {
                    System.Collections.Generic.Dictionary<string, object>.KeyCollection keys =
                        QueueOptions.ProcessFunction(entries);
                    System.Collections.Generic.Dictionary<string, object>.KeyCollection.Enumerator keyEnumerator =
                        ControlTable.ProcessFunction(keys);
                    try {
                        while (BookmarkResolver.ProcessFunction(ref keyEnumerator)) {
                            string key = StubInvoker.ProcessFunction(ref keyEnumerator);
                            AssemblySite.ProcessFunction(names, key);
                        }
                    }
                    finally
                    {
                        keyEnumerator.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockTarget);
                }
            }

            // Built after the lock is released, from names as it stands.
            string[] result = DriveConverter.ProcessFunction(names);
            return result;
        }
        /// <summary>
        /// Returns a new dictionary holding, for each key in bch, the result of that record's
        /// ClearClient call rather than the record itself. Callers get a separate dictionary from
        /// bch.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> GetBoundRecords()
        {
            object lockTarget = default;

            // The result dictionary is created before locking and filled only while bcg is held.
            System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> copy =
                StreamStreamConditionAttribute.ProcessFunction();
            bool lockTaken = StreamCollection.ProcessFunction(35404) != 0;
            try
            {
                lockTarget = bcg;
                ToolbarList.ProcessFunction(lockTarget, ref lockTaken);
                System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection keys =
                    StubEditorConditionAttribute.ProcessFunction(bch);
                System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection.Enumerator keyEnumerator =
                    MenuItemManagerConditionAttribute.ProcessFunction(keys);
                try {
                    while (QueueInvokerConditionAttribute.ProcessFunction(ref keyEnumerator)) {
                        string key = CommandSiteConditionAttribute.ProcessFunction(ref keyEnumerator);
                        // Reads the record for the key currently being enumerated. Copying one key
                        // at a time keeps the pairs matched.
                        VALMEBEX.WebSync.Record record = TemplateService.ProcessFunction(bch, key);
                        // ClearClient is called on each record while the lock is still held.
                        VALMEBEX.WebSync.Record recordCopy = record.ClearClient();
                        StubSerializerConditionAttribute.ProcessFunction(copy, key, recordCopy);
                    }
                }
                finally
                {
                    keyEnumerator.Dispose();
                }
            }
            finally
            {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockTarget);
                }
            }

            // Returned after release. Changes to bch after this point do not appear in the
            // returned dictionary.
            return copy;
        }
        /// <summary>
        /// Shortcut that connects with a new default ConnectArgs.
        /// </summary>
        public System.Threading.Tasks.Task<ConnectSuccessArgs> bvq()
        {
            System.Threading.Tasks.Task<ConnectSuccessArgs> task = bwc(new ConnectArgs());
            return task;
        }
        /// <summary>
        /// The returned task finishes when one of the holder's ProcessFunction methods passes a
        /// result or a failure to the stored completion source.
        /// </summary>
        public System.Threading.Tasks.Task<ConnectSuccessArgs> bwc(ConnectArgs e)
        {
            // A new holder is made per call, so overlapping connects never share a completion
            // source.
            ToolbarToken state = new ToolbarToken();
            System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> source =
                ToolbarLayoutConditionAttribute.ProcessFunction();
            // The source must be stored before the callbacks are handed out, because both
            // callbacks read lastName.
            state.lastName = source;
            // Passing the method group lets the helper's delegate type choose between the success
            // and failure overloads of ProcessFunction.
            MethodSerializerConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            OptionsCollection.ProcessFunction(e, state.ProcessFunction);
            // The third helper gets a shared value from PaneEventArgsActionInfo instead of a
            // method of this call's holder.
            LineScopeConditionAttribute.ProcessFunction(e, PaneEventArgsActionInfo.lastName);
            // Connect runs only after the callbacks are attached, so a callback fired during
            // Connect can already complete the source.
            Connect(e);
            // The task is read from the holder's source, which is the one the callbacks complete.
            System.Threading.Tasks.Task<ConnectSuccessArgs> task = ComponentTableConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Shortcut that disconnects with a new default DisconnectArgs.
        /// </summary>
        public System.Threading.Tasks.Task<PluginDictionary> bvr()
        {
            System.Threading.Tasks.Task<PluginDictionary> task = bwe(new DisconnectArgs());
            return task;
        }
        /// <summary>
        /// Only one callback is attached here, because ConnectionInvoker's single ProcessFunction
        /// handles both outcomes.
        /// </summary>
        public System.Threading.Tasks.Task<PluginDictionary> bwe(DisconnectArgs e)
        {
            ConnectionInvoker state = new ConnectionInvoker();
            System.Threading.Tasks.TaskCompletionSource<PluginDictionary> source = ConnectionHelperConditionAttribute.ProcessFunction();
            state.lastName = source;
            OutlineServiceConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            // Disconnect runs after the callback is attached, following the same order as the
            // other task methods.
            Disconnect(e);
            System.Threading.Tasks.Task<PluginDictionary> task = ProcessEditorConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern as bwc, using ResourceService as the holder and Subscribe as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<ImageScope> bwm(SubscribeArgs e)
        {
            ResourceService state = new ResourceService();
            System.Threading.Tasks.TaskCompletionSource<ImageScope> source = TemplateSerializerConditionAttribute.ProcessFunction();
            state.lastName = source;
            PaneTreeConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            OptionsSiteConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            MemoryTreeConditionAttribute.ProcessFunction(e, ControlHelperActionInfo.lastName);
            Subscribe(e);
            System.Threading.Tasks.Task<ImageScope> task = DiskHelperConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern, using MethodLayout as the holder and Unsubscribe as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<PartitionCollection> bwr(UnsubscribeArgs e)
        {
            MethodLayout state = new MethodLayout();
            System.Threading.Tasks.TaskCompletionSource<PartitionCollection> source = ReferenceTableConditionAttribute.ProcessFunction();
            state.lastName = source;
            ProcessContextConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            RegistryEditorConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            SolutionAttributeConditionAttribute.ProcessFunction(e, PageSiteActionInfo.lastName);
            Unsubscribe(e);
            System.Threading.Tasks.Task<PartitionCollection> task = TextFileDictionaryConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern, using ComponentService as the holder and Bind as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<StoreStack> bwg(BindArgs e)
        {
            ComponentService state = new ComponentService();
            System.Threading.Tasks.TaskCompletionSource<StoreStack> source = IconConverterConditionAttribute.ProcessFunction();
            state.lastName = source;
            ProjectOptionsConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            DatabaseInfoConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            PageLoaderConditionAttribute.ProcessFunction(e, TextFileHelperActionInfo.lastName);
            Bind(e);
            System.Threading.Tasks.Task<StoreStack> task = TreeNodeLayoutConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern, using DatabaseOptions as the holder and Unbind as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<DriveScope> bwk(UnbindArgs e)
        {
            DatabaseOptions state = new DatabaseOptions();
            System.Threading.Tasks.TaskCompletionSource<DriveScope> source = ConditionSetConditionAttribute.ProcessFunction();
            state.lastName = source;
            MethodServiceConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            StoreOptionsConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            StoreInvokerConditionAttribute.ProcessFunction(e, DialogResolverActionInfo.lastName);
            Unbind(e);
            System.Threading.Tasks.Task<DriveScope> task = ProjectEditorConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern, using BuilderDictionary as the holder and Publish as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<PublishSuccessArgs> bwt(PublishArgs e)
        {
            BuilderDictionary state = new BuilderDictionary();
            System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> source = MenuItemTreeConditionAttribute.ProcessFunction();
            state.lastName = source;
            SelectionTreeConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            ResourceLayoutConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            BitmapSerializerConditionAttribute.ProcessFunction(e, ToolboxInvokerActionInfo.lastName);
            Publish(e);
            System.Threading.Tasks.Task<PublishSuccessArgs> task = PathTableConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern, using MenuSite as the holder and Notify as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<ProcessType> bwv(NotifyArgs e)
        {
            MenuSite state = new MenuSite();
            System.Threading.Tasks.TaskCompletionSource<ProcessType> source = PageCollectionConditionAttribute.ProcessFunction();
            state.lastName = source;
            CommandInfoConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            TemplateSiteConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            TextFileInfoConditionAttribute.ProcessFunction(e, ContextAttributeActionInfo.lastName);
            Notify(e);
            System.Threading.Tasks.Task<ProcessType> task = ServerAttributeConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }
        /// <summary>
        /// Same pattern, using ToolboxAttribute as the holder and Service as the operation.
        /// </summary>
        public System.Threading.Tasks.Task<PartitionLayout> bwx(ServiceArgs e)
        {
            ToolboxAttribute state = new ToolboxAttribute();
            System.Threading.Tasks.TaskCompletionSource<PartitionLayout> source =
                ProcessConverterConditionAttribute.ProcessFunction();
            state.lastName = source;
            PackageServiceConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            ConditionTokenConditionAttribute.ProcessFunction(e, state.ProcessFunction);
            ClientResolverConditionAttribute.ProcessFunction(e, EditorContextActionInfo.lastName);
            Service(e);
            System.Threading.Tasks.Task<PartitionLayout> task = MenuDesignerConditionAttribute.ProcessFunction(state.lastName);
            return task;
        }

        /// <summary>
        /// Holds the completion source for one bwc call and offers a method for each outcome.
        /// </summary>
        private sealed class ToolbarToken
        {
            /// <summary>
            /// Set by bwc before any callback can run. Both methods read it.
            /// </summary>
            public System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> lastName;
            public ToolbarToken()
            {
            }
            /// <summary>
            /// Passes the connect result to a helper together with the source.
            /// </summary>
            public void ProcessFunction(ConnectSuccessArgs result)
            {
                ActivityCollectionConditionAttribute.ProcessFunction(lastName, result);
            }
            /// <summary>
            /// Turns the failure args into an exception and passes it to a helper with the source.
            /// </summary>
            public void ProcessFunction(ConnectFailureArgs failure)
            {
                System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                ServerTokenConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Single-callback holder for bwe. The outcome is decided by inspecting the result itself.
        /// </summary>
        private sealed class ConnectionInvoker
        {
            public System.Threading.Tasks.TaskCompletionSource<PluginDictionary> lastName;
            public ConnectionInvoker()
            {
            }
            /// <summary>
            /// A null exception from the result takes the success path. Any other value takes the
            /// failure path and ends with a return after success so both helpers are never reached.
            /// </summary>
            public void ProcessFunction(PluginDictionary result)
            {
                System.Exception error = ProjectManagerConditionAttribute.ProcessFunction(result);
                if (error == null)
                {
                    BitmapSetConditionAttribute.ProcessFunction(lastName, result);
                    return;
                }
                // The failure path reads the exception from the result again before passing it
                // with the source.
                System.Threading.Tasks.TaskCompletionSource<PluginDictionary> source = lastName;
                System.Exception exception = ProjectManagerConditionAttribute.ProcessFunction(result);
                DriveOptionsConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwm, with one method for the subscribe result and one for its failure.
        /// </summary>
        private sealed class ResourceService
        {
            public System.Threading.Tasks.TaskCompletionSource<ImageScope> lastName;
            public ResourceService()
            {
            }
            public void ProcessFunction(ImageScope result)
            {
                DialogProviderConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(MenuLayout failure)
            {
                System.Threading.Tasks.TaskCompletionSource<ImageScope> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                MethodStackConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwr, pairing the unsubscribe result and failure with one source.
        /// </summary>
        private sealed class MethodLayout
        {
            public System.Threading.Tasks.TaskCompletionSource<PartitionCollection> lastName;
            public MethodLayout()
            {
            }
            public void ProcessFunction(PartitionCollection result)
            {
                DriveFactoryConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(RegistryDesigner failure)
            {
                System.Threading.Tasks.TaskCompletionSource<PartitionCollection> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                PaneOptionsConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwg, pairing the bind result and failure with one source.
        /// </summary>
        private sealed class ComponentService
        {
            public System.Threading.Tasks.TaskCompletionSource<StoreStack> lastName;
            public ComponentService()
            {
            }
            public void ProcessFunction(StoreStack result)
            {
                SolutionTableConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(FileInfo failure)
            {
                System.Threading.Tasks.TaskCompletionSource<StoreStack> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                SymbolListConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwk, pairing the unbind result and failure with one source.
        /// </summary>
        private sealed class DatabaseOptions
        {
            public System.Threading.Tasks.TaskCompletionSource<DriveScope> lastName;
            public DatabaseOptions()
            {
            }
            public void ProcessFunction(DriveScope result)
            {
                ViewAttributeConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(DiskDictionary failure)
            {
                System.Threading.Tasks.TaskCompletionSource<DriveScope> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                TextFileLoaderConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwt, pairing the publish result and failure with one source.
        /// </summary>
        private sealed class BuilderDictionary
        {
            public System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> lastName;
            public BuilderDictionary()
            {
            }
            public void ProcessFunction(PublishSuccessArgs result)
            {
                AssistantServiceConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(SolutionInfo failure)
            {
                System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                FormManagerConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwv, pairing the notify result and failure with one source.
        /// </summary>
        private sealed class MenuSite
        {
            public System.Threading.Tasks.TaskCompletionSource<ProcessType> lastName;
            public MenuSite()
            {
            }
            public void ProcessFunction(ProcessType result)
            {
                ServerListConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(NotifyFailureArgs failure)
            {
                System.Threading.Tasks.TaskCompletionSource<ProcessType> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                ControlSerializerConditionAttribute.ProcessFunction(source, exception);
            }
        }

        /// <summary>
        /// Holder for bwx, pairing the service result and failure with one source.
        /// </summary>
        private sealed class ToolboxAttribute
        {
            public System.Threading.Tasks.TaskCompletionSource<PartitionLayout> lastName;
            public ToolboxAttribute()
            {
            }
            public void ProcessFunction(PartitionLayout result)
            {
                BuilderSiteConditionAttribute.ProcessFunction(lastName, result);
            }
            public void ProcessFunction(ProcessProvider failure)
            {
                System.Threading.Tasks.TaskCompletionSource<PartitionLayout> source = lastName;
                System.Exception exception = ActivitySiteConditionAttribute.ProcessFunction(failure);
                StoreListConditionAttribute.ProcessFunction(source, exception);
            }
        }
    }
    /// <summary>
    /// Property bag with no validation. Fields start as null, null and false until set, and setters
    /// store whatever reference they are given.
    /// </summary>
    internal sealed class RegistrySerializer
    {
        /// <summary>
        /// The array is kept as assigned, so changes to the caller's array are seen here.
        /// </summary>
        private QueuedRequest[] requests;
        /// <summary>
        /// Maps string keys to queued requests. Nothing here keeps it consistent with requests.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, QueuedRequest> requestMapping;
        /// <summary>
        /// Plain flag with a default of false.
        /// </summary>
        private bool isStream;
        public RegistrySerializer()
        {
        }
        public QueuedRequest[] Requests
        {
            get
            {
                return requests;
            }
            set
            {
                // Stores the reference itself, not a copy of the array.
                requests = value;
            }
        }
        public System.Collections.Generic.Dictionary<string, QueuedRequest> RequestMapping
        {
            get
            {
                return requestMapping;
            }
            set
            {
                requestMapping = value;
            }
        }
        public bool IsStream
        {
            get
            {
                return isStream;
            }
            set
            {
                isStream = value;
            }
        }
    }
}
