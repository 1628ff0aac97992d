/*
 * Handles a batch response to a queued request and manages request batching, queuing and callback
 * dispatch. ClearClient(PcitureSet) reports a top-level or empty-response failure to the request,
 * applies any advice found on each message, and then either collects each message for one combined
 * callback or sends it to its own handler looked up from the request. A second pass sends inner
 * messages through a type dispatch. StartBatch and EndBatch adjust a depth counter guarded by
 * timerSet, and FlushQueuedRequests drains queuedRequests under sessionCollection. User callbacks
 * run through wrappers that raise and lower a per-thread counter in bbx, guarded by bby, and pass
 * any exception to the base handler.
 */
namespace Jalrora.Core
{
    using System;
    using VALMEBEX.WebSync;

    public sealed partial class SignallingClient : SignallingClientBase
    {
        private void ClearClient(PcitureSet response)
        {
            // The request is resolved from the response through the helper's ClearClient(bfh)
            // before the helper's bgj call with the same bfh, so this lookup sees the state from
            // before that call.
            var request = NodeSerializerActionInfo.ProcessFunction(ConditionManagerConditionAttribute.ProcessFunction(response).ClearClient(bfh));
            ConditionManagerConditionAttribute.ProcessFunction(response).bgj(bfh);
            var error = WindowStackConditionAttribute.ProcessFunction(response);
            // A response-level error is reported to the request on its own, and nothing below
            // runs. No advice is applied and no per-message or combined callback fires.
            if (error != null)
            {
                this.ClearClient(request, error);
                return;
            }

            var messages = DriveCollectionConditionAttribute.ProcessFunction(response);
            // A null or empty message array counts as a failure. An exception built from a fixed
            // text is reported to the request in the same way as a response error.
            if (messages == null || messages.Length == 0)
            {
                this.ClearClient(request, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(85163)));
                return;
            }

            // Holds messages that are gathered instead of dispatched one by one. After the loop
            // they are delivered together through a single callback.
            var responses = AssistantSettingsConditionAttribute.ProcessFunction();
            // The start index and step both come from StreamCollection values, so code that
            // changes this loop should not assume it visits every element.
            for (var i = StreamCollection.ProcessFunction(35144); i < messages.Length; i += StreamCollection.ProcessFunction(35152))
            {
                var message = messages[i];
                var advice = TextFileTreeConditionAttribute.ProcessFunction(message);
                if (advice != null)
                {
                    // The advice is applied first, which may update queryInitialized and bbz,
                    // before bct selects one of three nested advice objects.
                    this.ClearClient(advice);
                    // bct minus an offset selects the nested advice. Results 0, 1 and 2 pick the
                    // DeviceTable, CommandStack and TemplateHelper accessors. Any other result
                    // applies no nested advice, and a null nested advice is also skipped.
                    switch ((int)bct - StreamCollection.ProcessFunction(35148))
                    {
                        case 0:
                            if (DeviceTableConditionAttribute.ProcessFunction(advice) != null) this.ClearClient(DeviceTableConditionAttribute.ProcessFunction(advice));
                            break;
                        case 1:
                            if (CommandStackConditionAttribute.ProcessFunction(advice) != null) this.ClearClient(CommandStackConditionAttribute.ProcessFunction(advice));
                            break;
                        case 2:
                            if (TemplateHelperConditionAttribute.ProcessFunction(advice) != null) this.ClearClient(TemplateHelperConditionAttribute.ProcessFunction(advice));
                            break;
                    }
                }

                // When the request's ActivityStack flag is set, a message whose field differs from
                // the fixed text is gathered into responses and gets no individual callback.
                if (ActivityStackConditionAttribute.ProcessFunction(request)
                    && !StubLayout.ProcessFunction(TemplateTreeConditionAttribute.ProcessFunction(message), ToolboxLoader.ProcessFunction(83128)))
                {
                    MemoryCollectionConditionAttribute.ProcessFunction(responses, message);
                    continue;
                }

                // The same BuilderLayout check that bvy applies to a name is applied here to the
                // message's AssistantQueue value. A match fails the whole request and returns, so
                // later messages in the array are not processed.
                if (BuilderLayout.ProcessFunction(AssistantQueueConditionAttribute.ProcessFunction(message)))
                {
                    this.ClearClient(request, DirectoryInfo.ProcessFunction(DeploymentConditionAttribute.ProcessFunction(message)));
                    return;
                }

                // handler starts as DeploymentManagerActionInfo.lastName and is replaced by the
                // lookup. That lookup uses the request's ImageToken value and the message's
                // AssistantQueue value as its key.
                var handler = DeploymentManagerActionInfo.lastName;
                // A failed lookup also fails the request and stops processing, in the same way as
                // the check above.
                if (!PathInfoConditionAttribute.ProcessFunction(ImageTokenConditionAttribute.ProcessFunction(request), AssistantQueueConditionAttribute.ProcessFunction(message), ref handler))
                {
                    this.ClearClient(request, DirectoryInfo.ProcessFunction(DeploymentConditionAttribute.ProcessFunction(message)));
                    return;
                }

                var callback = XmlFileStreamConditionAttribute.ProcessFunction(handler);
                var args = new RequestResult();
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(handler));
                args.Response = message;
                // The result's error slot gets AspectInvokerActionInfo.lastName when the Emulator
                // check passes. Otherwise it gets an exception built from the message's Deployment
                // value.
                ActionManagerConditionAttribute.ProcessFunction(
                    args,
                    EmulatorConditionAttribute.ProcessFunction(message)
                        ? AspectInvokerActionInfo.lastName
                        : DirectoryInfo.ProcessFunction(DeploymentConditionAttribute.ProcessFunction(message)));
                // The callback receives args with the handler's DeviceContext value and the raw
                // message attached.
                OptionsSerializerConditionAttribute.ProcessFunction(callback, args);
            }

            // Gathered messages trigger one callback only when their count passes the threshold.
            // The callback and the DeviceContext value come from indexed entries of the request's
            // StoreToken list.
            if (MemoryEditorConditionAttribute.ProcessFunction(responses) > StreamCollection.ProcessFunction(35156))
            {
                var callback = XmlFileStreamConditionAttribute.ProcessFunction(StoreTokenConditionAttribute.ProcessFunction(request)[StreamCollection.ProcessFunction(35160)]);
                var args = new RequestResult();
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(StoreTokenConditionAttribute.ProcessFunction(request)[StreamCollection.ProcessFunction(35164)]));
                LineQueueConditionAttribute.QuoteSymbol(args, ProcessInfoConditionAttribute.ProcessFunction(responses));
                OptionsSerializerConditionAttribute.ProcessFunction(callback, args);
            }

            // Inner messages are handled only after all per-message and combined callbacks have
            // run. Each one goes through RegisterPath with queryInitialized, and the returned
            // value is ignored here.
            for (var i = StreamCollection.ProcessFunction(35168); i < messages.Length; i += StreamCollection.ProcessFunction(35180))
            {
                var innerMessages = DiskEditorConditionAttribute.ProcessFunction(messages[i]);
                if (innerMessages != null)
                {
                    for (var j = StreamCollection.ProcessFunction(35172); j < innerMessages.Length; j += StreamCollection.ProcessFunction(35176))
                    {
                        this.RegisterPath(innerMessages[j], queryInitialized);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches a message by comparing its TemplateTree value against four fixed texts, and
        /// the first match wins. Only the third branch replaces value. Every other case, including
        /// no match, returns the value passed in.
        /// </summary>
        private Int32 RegisterPath(Message message, Int32 value)
        {
            if (StubLayout.ProcessFunction(TemplateTreeConditionAttribute.ProcessFunction(message), ToolboxLoader.ProcessFunction(83188)))
            {
                // This branch calls the one-string ClearClient with the message's DockingPaneInfo
                // value and then raises the bcz event through ClearClient(Message).
                this.ClearClient(DockingPaneInfoConditionAttribute.ProcessFunction(message));
                this.ClearClient(message);
            }
            else if (StubLayout.ProcessFunction(TemplateTreeConditionAttribute.ProcessFunction(message), ToolboxLoader.ProcessFunction(83209)))
            {
                // This branch calls RegisterPath(String) with the DockingPaneInfo value, which
                // raises that key's count in bbx. It then raises the bda event through
                // RegisterPath(Message).
                this.RegisterPath(DockingPaneInfoConditionAttribute.ProcessFunction(message));
                this.RegisterPath(message);
            }
            else if (StubLayout.ProcessFunction(TemplateTreeConditionAttribute.ProcessFunction(message), ToolboxLoader.ProcessFunction(83234)))
            {
                this.ClearClient(PcitureHelperConditionAttribute.ProcessFunction(message), ContextOptionsConditionAttribute.ProcessFunction(message));
                // The receive callback comes from the bdb event. If there is no handler, or the
                // handler threw, the result is null and the branch throws an exception that names
                // the message's ContextOptions value.
                var processor = bwy(message);
                if (processor == null)
                {
                    throw DirectoryInfo.ProcessFunction(
                        DatabaseLayout.ProcessFunction(
                            ToolboxLoader.ProcessFunction(85240),
                            ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(27165), ContextOptionsConditionAttribute.ProcessFunction(message))));
                }

                // The result of this five-argument ClearClient becomes the method's return value.
                value = this.ClearClient(
                    PcitureHelperConditionAttribute.ProcessFunction(message),
                    ContextOptionsConditionAttribute.ProcessFunction(message),
                    processor,
                    DeviceContext.ProcessFunction(message),
                    value);
            }
            else if (StubLayout.ProcessFunction(TemplateTreeConditionAttribute.ProcessFunction(message), ToolboxLoader.ProcessFunction(83265)))
            {
                // This branch runs three steps in a fixed order: the two-string RegisterPath, then
                // ProcessPciture on the message, then ProcessPciture on the message's
                // PcitureHelper and ContextOptions pair.
                this.RegisterPath(PcitureHelperConditionAttribute.ProcessFunction(message), ContextOptionsConditionAttribute.ProcessFunction(message));
                this.ProcessPciture(message);
                this.ProcessPciture(PcitureHelperConditionAttribute.ProcessFunction(message), ContextOptionsConditionAttribute.ProcessFunction(message));
            }

            return value;
        }

        /// <summary>
        /// Resolves the address text for name and returns it. A name that fails the BuilderLayout
        /// check is replaced by base.RequestUrl before any lookup, so the cache key is the replaced
        /// value.
        /// </summary>
        private String bvy(String name)
        {
            if (BuilderLayout.ProcessFunction(name)) name = base.RequestUrl;
            // found starts from a fixed value. Only the cache lookup below can overwrite it, and
            // that lookup runs only in the matching mode.
            var found = StreamCollection.ProcessFunction(35184) != 0;
            var result = StreamQueueConditionAttribute.lastName;
            // bfi is read and written under idCache, and only when the client's ToolboxContext
            // mode equals the checked value. In any other mode, every call rebuilds the text.
            if ((int)ToolboxContextConditionAttribute.ProcessFunction(this) == StreamCollection.ProcessFunction(35188))
            {
                var lockTaken = StreamCollection.ProcessFunction(35192) != 0;
                Object lockObject = default;
                try
                {
                    var cache = idCache; lockObject = cache;
                    ToolbarList.ProcessFunction(cache, ref lockTaken);
                    // On a hit, result holds the cached text and the rebuild below is skipped.
                    found = DiskResolverConditionAttribute.ProcessFunction(bfi, name, ref result);
                }
                finally
                {
                    if (lockTaken) TemplateStack.ProcessFunction(lockObject);
                }
            }

            if (!found)
            {
                result = name;
                // The text is built from name by three successive replacements of fixed markers.
                // The first uses the ClientDictionary value of this client, the second uses
                // BookmarkSettings, and the third uses a fixed text.
                result = HttpTransfer.QuoteDockingPane(result, ToolboxLoader.ProcessFunction(85606), ClientDictionaryConditionAttribute.ProcessFunction(this));
                result = HttpTransfer.QuoteDockingPane(result, ToolboxLoader.ProcessFunction(85617), BookmarkSettings.QuoteDockingPane());
                result = HttpTransfer.QuoteDockingPane(result, ToolboxLoader.ProcessFunction(85624), ToolboxLoader.ProcessFunction(40629));
                if ((int)ToolboxContextConditionAttribute.ProcessFunction(this) == StreamCollection.ProcessFunction(35196))
                {
                    var lockTaken = StreamCollection.ProcessFunction(35200) != 0;
                    Object lockObject = default;
                    try
                    {
                        var cache = idCache; lockObject = cache;
                        ToolbarList.ProcessFunction(cache, ref lockTaken);
                        // The newly built text is stored in bfi under the original name, so the
                        // next call in the same mode returns it from the cache.
                        OutlineInfoConditionAttribute.ProcessFunction(bfi, name, result);
                    }
                    finally
                    {
                        if (lockTaken) TemplateStack.ProcessFunction(lockObject);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the optional parts of an advice to client state. Each part is written only when
        /// its PathStream or PageService check passes, so a missing part leaves queryInitialized or
        /// bbz unchanged.
        /// </summary>
        private void ClearClient(BaseAdvice advice)
        {
            var interval = MenuItemOptionsConditionAttribute.ProcessFunction(advice);
            if (PathStream.ProcessFunction(ref interval))
            {
                var value = MenuItemOptionsConditionAttribute.ProcessFunction(advice);
                // queryInitialized is later passed to RegisterPath for every inner message in a
                // response, so this advice affects how those messages are handled.
                this.queryInitialized = SelectionContext.ProcessFunction(ref value);
            }

            var reconnect = DeploymentStreamConditionAttribute.ProcessFunction(advice);
            if (PageServiceConditionAttribute.ProcessFunction(ref reconnect)) this.bbz = DeploymentStreamConditionAttribute.ProcessFunction(advice);
        }

        /// <summary>
        /// Raises the batch depth in bcu under the timerSet lock and returns this so calls can be
        /// chained. Each call needs a matching EndBatch, because FlushQueuedRequests does nothing
        /// while IsBatching is true.
        /// </summary>
        public SignallingClient StartBatch()
        {
            var lockTaken = StreamCollection.ProcessFunction(35204) != 0;
            Object lockObject = default;
            try
            {
                var timer = timerSet; lockObject = timer;
                ToolbarList.ProcessFunction(timer, ref lockTaken);
                this.bcu += StreamCollection.ProcessFunction(35208);
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }

            return this;
        }

        /// <summary>
        /// Reports whether bcu is above the threshold, read under the timerSet lock. The lock is
        /// released in finally even though the value is returned from inside the try.
        /// </summary>
        public Boolean IsBatching()
        {
            var lockTaken = StreamCollection.ProcessFunction(35212) != 0;
            Object lockObject = default;
            try
            {
                var timer = timerSet; lockObject = timer;
                ToolbarList.ProcessFunction(timer, ref lockTaken);
                return this.bcu > StreamCollection.ProcessFunction(35216);
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }
        }

        public SignallingClient EndBatch()
        {
            // flush starts from a fixed value and can be changed only when the depth reaches its
            // lower bound.
            var flush = StreamCollection.ProcessFunction(35220) != 0;
            var lockTaken = StreamCollection.ProcessFunction(35224) != 0;
            Object lockObject = default;
            try
            {
                var timer = timerSet; lockObject = timer;
                ToolbarList.ProcessFunction(timer, ref lockTaken);
                // The depth is lowered by a fixed step. If it reaches or passes the bound it is
                // reset, so extra EndBatch calls cannot push it further down.
                this.bcu -= StreamCollection.ProcessFunction(35228);
                if (this.bcu <= StreamCollection.ProcessFunction(35232))
                {
                    this.bcu = StreamCollection.ProcessFunction(35236);
                    flush = StreamCollection.ProcessFunction(35240) != 0;
                }
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }

            // The flush runs after the timerSet lock is released. FlushQueuedRequests takes
            // sessionCollection and then, through IsBatching, timerSet. Flushing inside this lock
            // would take the two locks in the opposite order.
            if (flush) this.FlushQueuedRequests(StreamCollection.ProcessFunction(35244) != 0);
            return this;
        }

        /// <summary>
        /// Files request under a composite key made from a fixed prefix, count, a text for flag and
        /// suffix. A null suffix falls back to base.RequestUrl. Requests with the same three values
        /// share one list, which is created the first time that key is used.
        /// </summary>
        private void EnqueueRequest(QueuedRequest request, String suffix, Boolean flag, Int32 count)
        {
            suffix = suffix ?? base.RequestUrl;
            // FlushQueuedRequests parses this key back by finding a separator. The prefix gives
            // count, a compared slice gives flag, and the remainder gives suffix. The two methods
            // must keep the same layout, and the flag text here must match the text compared
            // there.
            var key = WindowProvider.ProcessFunction(
                ToolboxLoader.ProcessFunction(83407),
                StreamConverter.ProcessFunction(ref count),
                flag ? ToolboxLoader.ProcessFunction(40629) : ToolboxLoader.ProcessFunction(1306),
                suffix);
            var lockTaken = StreamCollection.ProcessFunction(35248) != 0;
            Object lockObject = default;
            try
            {
                var sessions = sessionCollection; lockObject = sessions;
                ToolbarList.ProcessFunction(sessions, ref lockTaken);
                if (!DirectoryConditionAttribute.ProcessFunction(queuedRequests, key)) ConnectionAttributeConditionAttribute.ProcessFunction(queuedRequests, key, DirectoryListConditionAttribute.ProcessFunction());
                BookmarkEditorConditionAttribute.ProcessFunction(MenuItemFactoryConditionAttribute.ProcessFunction(queuedRequests, key), request);
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }
        }

        /// <summary>
        /// Sends every queued group unless flushing is disabled or a batch is open. In either of
        /// those cases the queue is left untouched. force turns on bco first, so a forced call that
        /// is still inside a batch does nothing now but allows later flushes.
        /// </summary>
        private void FlushQueuedRequests(Boolean force)
        {
            Object lockObject = default;
            var lockTaken = StreamCollection.ProcessFunction(35252) != 0;
            try
            {
                var sessions = sessionCollection; lockObject = sessions;
                ToolbarList.ProcessFunction(sessions, ref lockTaken);
                if (force) this.bco = StreamCollection.ProcessFunction(35256) != 0;
                if (!this.bco || IsBatching()) return;

                var pending = queuedRequests;
                // queuedRequests is swapped for a new dictionary before the loop, so anything
                // queued while the groups are resent goes into the new dictionary and not into the
                // one being iterated.
                this.queuedRequests = FileTableConditionAttribute.ProcessFunction();
                var keys = StreamScopeConditionAttribute.ProcessFunction(EditorDesignerConditionAttribute.ProcessFunction(pending));
                try
                {
                    while (ToolboxLayoutConditionAttribute.ProcessFunction(ref keys))
                    {
                        var key = ProcessTableConditionAttribute.ProcessFunction(ref keys);
                        // The key is split at the first separator. The text before it is parsed
                        // into count, and the text after it holds the flag marker and then the
                        // suffix, as written by EnqueueRequest.
                        var separator = GroupType.ProcessFunction(key, ToolboxLoader.ProcessFunction(85679));
                        var prefix = ControlInfo.ProcessFunction(key, StreamCollection.ProcessFunction(35260), separator);
                        var rest = EmulatorConverter.ProcessFunction(key, separator + StreamCollection.ProcessFunction(35264));
                        var count = BuilderLoader.blu(prefix);
                        // flag comes from comparing a fixed-length slice of rest with the same
                        // text EnqueueRequest writes for true.
                        var flag = (StubLayout.ProcessFunction(
                                        ControlInfo.ProcessFunction(rest, StreamCollection.ProcessFunction(35268), StreamCollection.ProcessFunction(35272)),
                                        ToolboxLoader.ProcessFunction(40629))
                                    ? StreamCollection.ProcessFunction(35280)
                                    : StreamCollection.ProcessFunction(35276)) != 0;
                        var suffix = EmulatorConverter.ProcessFunction(rest, StreamCollection.ProcessFunction(35284));
                        var requests = ActionSiteConditionAttribute.ProcessFunction(MenuItemFactoryConditionAttribute.ProcessFunction(pending, key));
                        // Each group is resent with the values decoded from its key, while the
                        // sessionCollection lock is still held.
                        this.ClearClient(requests, suffix, flag, count);
                    }
                }
                finally
                {
                    // The key enumerator is disposed even if resending a group throws.
                    keys.Dispose();
                }
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }
        }

        /// <summary>
        /// Returns the current thread's id, which is the key for the per-thread callback counters
        /// in bbx.
        /// </summary>
        private String bwo()
        {
            var key = WorkerThread.CurrentThreadId();
            return key;
        }

        /// <summary>
        /// Reports whether the current thread's counter in bbx is above a threshold, read under the
        /// bby lock. A thread with no entry gets a fixed result.
        /// </summary>
        private Boolean bwp()
        {
            Object lockObject = default;
            var key = bwo();
            var lockTaken = StreamCollection.ProcessFunction(35288) != 0;
            Boolean result;
            try
            {
                var sync = bby; lockObject = sync;
                ToolbarList.ProcessFunction(sync, ref lockTaken);
                if (DatabaseServiceConditionAttribute.ProcessFunction(bbx, key))
                {
                    result = EmulatorAttribute.ProcessFunction(bbx, key) > StreamCollection.ProcessFunction(35292);
                }
                else
                {
                    result = StreamCollection.ProcessFunction(35296) != 0;
                }
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }

            return result;
        }

        /// <summary>
        /// Adds a fixed step to key's counter in bbx under the bby lock. A missing key starts from
        /// a base value, so the first call creates the entry.
        /// </summary>
        private void RegisterPath(String key)
        {
            var lockTaken = StreamCollection.ProcessFunction(35300) != 0;
            Object lockObject = default;
            try
            {
                var sync = bby; lockObject = sync;
                ToolbarList.ProcessFunction(sync, ref lockTaken);
                var count = StreamCollection.ProcessFunction(35304);
                if (DatabaseServiceConditionAttribute.ProcessFunction(bbx, key))
                {
                    count = EmulatorAttribute.ProcessFunction(bbx, key);
                }

                PageDictionaryConditionAttribute.ProcessFunction(bbx, key, count + StreamCollection.ProcessFunction(35308));
            }
            finally
            {
                if (lockTaken) TemplateStack.ProcessFunction(lockObject);
            }
        }

        /// <summary>
        /// Lowers key's counter in bbx under the bby lock. In the matching ToolboxContext mode, an
        /// entry at the checked count is removed and not stored again. In other modes the lowered
        /// count is always written back.
        /// </summary>
        private void ProcessPciture(String key)
        {
            if ((int)ToolboxContextConditionAttribute.ProcessFunction(this) == StreamCollection.ProcessFunction(35312))
            {
                var lockTaken = StreamCollection.ProcessFunction(35316) != 0;
                Object lockObject = default;
                try
                {
                    var sync = bby; lockObject = sync;
                    ToolbarList.ProcessFunction(sync, ref lockTaken);
                    var count = EmulatorAttribute.ProcessFunction(bbx, key);
                    if (count == StreamCollection.ProcessFunction(35320)) DirectoryTokenConditionAttribute.ProcessFunction(bbx, key);
                    else PageDictionaryConditionAttribute.ProcessFunction(bbx, key, count - StreamCollection.ProcessFunction(35324));
                    // The return comes before the second path, so each call lowers the counter
                    // through only one of the two paths. The finally still releases the lock.
                    return;
                }
                finally
                {
                    if (lockTaken) TemplateStack.ProcessFunction(lockObject);
                }
            }

            var taken = StreamCollection.ProcessFunction(35328) != 0;
            Object syncObject = default;
            try
            {
                var sync = bby; syncObject = sync;
                ToolbarList.ProcessFunction(sync, ref taken);
                var count = EmulatorAttribute.ProcessFunction(bbx, key);
                PageDictionaryConditionAttribute.ProcessFunction(bbx, key, count - StreamCollection.ProcessFunction(35332));
            }
            finally
            {
                if (taken) TemplateStack.ProcessFunction(syncObject);
            }
        }

        /// <summary>
        /// Uses a fixed value for untracked and delegates to the four-argument overload.
        /// </summary>
        private void ClearClient<A>(Callback<A> callback, A args, String source)
        {
            this.ClearClient<A>(callback, args, source, StreamCollection.ProcessFunction(35336) != 0);
        }

        /// <summary>
        /// Runs a user callback, and no exception escapes from this method. Each exception goes to
        /// base.ClearClient, and only when that returns false is it reported through
        /// QueueCollection with source.
        /// </summary>
        private void ClearClient<A>(Callback<A> callback, A args, String source, Boolean untracked)
        {
            if (untracked)
            {
                try
                {
                    callback.Invoke(args);
                }
                catch (Exception ex)
                {
                    if (!base.ClearClient(ex)) QueueCollection.ProcessFunction(ex, source);
                }

                return;
            }

            // In the tracked path, the thread's counter is raised before the callback and lowered
            // in finally. The count therefore stays balanced when the callback throws.
            var key = bwo();
            this.RegisterPath(key);
            try
            {
                try { callback.Invoke(args); }
                catch (Exception ex)
                {
                    if (!base.ClearClient(ex)) QueueCollection.ProcessFunction(ex, source);
                }
            }
            finally { this.ProcessPciture(key); }
        }

        /// <summary>
        /// Uses a fixed value for untracked and delegates to the four-argument overload.
        /// </summary>
        private T ClearClient<A, T>(ControlContext<A, T> callback, A args, String source)
        {
            var result = this.ClearClient<A, T>(callback, args, source, StreamCollection.ProcessFunction(35340) != 0);
            return result;
        }

        /// <summary>
        /// Works the same way as the void wrapper, but returns the callback's result. When the
        /// callback throws, it returns default(T), for example null for the receive callback that
        /// bwy requests.
        /// </summary>
        private T ClearClient<A, T>(ControlContext<A, T> callback, A args, String source, Boolean untracked)
        {
            if (untracked)
            {
                try
                {
                    return callback.Invoke(args);
                }
                catch (Exception ex)
                {
                    if (!base.ClearClient(ex)) QueueCollection.ProcessFunction(ex, source);
                    return default(T);
                }
            }

            var key = bwo();
            this.RegisterPath(key);
            try
            {
                try
                {
                    return callback.Invoke(args);
                }
                catch (Exception ex)
                {
                    if (!base.ClearClient(ex)) QueueCollection.ProcessFunction(ex, source);
                    return default(T);
                }
            }
            finally { this.ProcessPciture(key); }
        }

        /// <summary>
        /// Sets args.Retry before the callback and returns it afterwards, so the callback can
        /// change the value. A callback that throws leaves whatever value it had set.
        /// </summary>
        private Boolean ClearClient<A>(
            Callback<A> callback,
            Boolean retry,
            A args,
            String source) where A : VectorList
        {
            args.Retry = retry;
            this.ClearClient<A>(callback, args, source);
            var result = args.Retry;
            return result;
        }

        /// <summary>
        /// Raises the bcz event with a PackageTable built from the message's DockingPaneInfo,
        /// DialogContext and ToolboxType values and this client. With no handler, nothing happens.
        /// </summary>
        private void ClearClient(Message message)
        {
            var handler = bcz;
            if (handler != null)
            {
                var args = new PackageTable();
                args.lastName = DockingPaneInfoConditionAttribute.ProcessFunction(message);
                TemplateDesignerConditionAttribute.ProcessFunction(args, DialogContextConditionAttribute.QuoteSymbol(message));
                args.Date = ToolboxTypeConditionAttribute.ProcessFunction(message);
                EditorScopeConditionAttribute.ProcessFunction(args, this);
                this.ClearClient<PackageTable>(handler, args, ToolboxLoader.ProcessFunction(85682));
            }
        }

        /// <summary>
        /// Raises the bda event in the same way as ClearClient(Message), using an XmlFileCollection
        /// and its own source text.
        /// </summary>
        private void RegisterPath(Message message)
        {
            var handler = bda;
            if (handler != null)
            {
                var args = new XmlFileCollection();
                args.lastName = DockingPaneInfoConditionAttribute.ProcessFunction(message);
                TemplateDesignerConditionAttribute.ProcessFunction(args, DialogContextConditionAttribute.QuoteSymbol(message));
                args.Date = ToolboxTypeConditionAttribute.ProcessFunction(message);
                EditorScopeConditionAttribute.ProcessFunction(args, this);
                this.ClearClient<XmlFileCollection>(handler, args, ToolboxLoader.ProcessFunction(85727));
            }
        }

        /// <summary>
        /// Asks the bdb event for a receive callback. Unlike the two other events, lastName here
        /// comes from the message's ContextOptions value. The result is null when no handler is
        /// attached or when the handler throws.
        /// </summary>
        private Callback<SubscribeReceiveArgs> bwy(Message message)
        {
            var handler = bdb;
            if (handler != null)
            {
                var args = new FunctionDictionary();
                args.lastName = ContextOptionsConditionAttribute.ProcessFunction(message);
                TemplateDesignerConditionAttribute.ProcessFunction(args, DialogContextConditionAttribute.QuoteSymbol(message));
                args.Date = ToolboxTypeConditionAttribute.ProcessFunction(message);
                EditorScopeConditionAttribute.ProcessFunction(args, this);
                return this.ClearClient<FunctionDictionary, Callback<SubscribeReceiveArgs>>(handler, args, ToolboxLoader.ProcessFunction(85776));
            }

            return null;
        }
    }
}
