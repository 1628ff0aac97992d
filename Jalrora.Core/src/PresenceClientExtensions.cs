/*
 * Adds presence-style join and leave operations to SignallingClient: Join binds two records
 * derived from the channel (a user id and a nickname value) and subscribes to the channels, and
 * Leave unsubscribes and then unbinds those records. Each of the four requests carries the
 * JoinArgs or LeaveArgs under ownerKey, and the static callbacks read it back to keep
 * per-operation state on it: the two stored values, the outcome of the first request, and, after a
 * successful subscribe, a map from user id to that user's clients guarded by a lock object. The
 * callback of the second request (subscribe on join, unbind on leave) reads the state left by the
 * first, combines both outcomes, and raises success or failure handlers followed by completion
 * handlers, calling Join or Leave again when the retry flag read back from the failure args is
 * set. Subscribe, unsubscribe and receive notifications update the user map and raise user- and
 * client-level events, and bux and buy wrap Join and Leave in tasks.
 */
namespace Jalrora.Core
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using Dynamic = VALMEBEX.Dynamic;
    using Extensible = VALMEBEX.WebSync.Extensible;
    using Record = VALMEBEX.WebSync.Record;

    /// <summary>
    /// The class holds no per-join data of its own; everything that must survive between a request
    /// and its callbacks is put on the args objects under the seven key strings below, which are
    /// assigned once here and never reassigned in this class.
    /// </summary>
    [ComVisible(true)]
    public static class PresenceClientExtensions
    {
        /// <summary>
        /// Serves two roles: GetUserIdRecordKey combines it with a channel to name the first bound
        /// record, and it is also the dynamic property name under which the first value is kept on
        /// JoinArgs and LeaveArgs, where UpdateSubscriber's self check and every event args builder
        /// read it.
        /// </summary>
        private static string firstValueKey = ToolboxLoader.ProcessFunction(81579);

        /// <summary>
        /// Same two roles as firstValueKey for the second value: it names the record built by
        /// GetUserNicknameRecordKey and the dynamic property that the event args builders copy into
        /// their second field.
        /// </summary>
        private static string secondValueKey = ToolboxLoader.ProcessFunction(81608);

        /// <summary>
        /// Names the user-to-clients map that OnSubscribeSuccess puts on JoinArgs; UpdateSubscriber
        /// and OnReceive read it and leave everything unchanged while it is absent.
        /// </summary>
        private static string subscribersKey = ToolboxLoader.ProcessFunction(81649);

        /// <summary>
        /// Names the lock object stored next to the subscriber map; every read or write of that map
        /// in this class runs while holding it.
        /// </summary>
        private static string subscribersLockKey = ToolboxLoader.ProcessFunction(81684);

        /// <summary>
        /// Names the slot on JoinArgs that carries the bind outcome from OnBindSuccess or
        /// OnBindFailure to OnSubscribeSuccess or OnSubscribeFailure, which read it and then call
        /// bgj with this key.
        /// </summary>
        private static string bindStateKey = ToolboxLoader.ProcessFunction(81727);

        /// <summary>
        /// Leave's counterpart of bindStateKey: OnUnsubscribeSuccess or OnUnsubscribeFailure store
        /// the outcome here on LeaveArgs and the unbind callbacks read it.
        /// </summary>
        private static string unsubscribeStateKey = ToolboxLoader.ProcessFunction(81762);

        /// <summary>
        /// Each request args object gets the caller's JoinArgs or LeaveArgs under this key, and
        /// each callback reads ownerKey from its own args to get that object back, so the callbacks
        /// themselves can stay static.
        /// </summary>
        private static string ownerKey = ToolboxLoader.ProcessFunction(81799);

        /// <summary>
        /// Public so other code can name the same record; the result depends only on firstValueKey
        /// and the channel key, so every writer (Join), remover (Leave) and reader (bind, unbind
        /// and subscriber lookups) that passes the same channel reaches the same record.
        /// </summary>
        public static string GetUserIdRecordKey(string key)
        {
            var recordKey = Registry.ProcessFunction(PresenceClientExtensions.firstValueKey, key);
            return recordKey;
        }

        /// <summary>
        /// Counterpart of GetUserIdRecordKey built from secondValueKey; Join writes the second
        /// value under this name and Leave unbinds it.
        /// </summary>
        public static string GetUserNicknameRecordKey(string key)
        {
            var recordKey = Registry.ProcessFunction(PresenceClientExtensions.secondValueKey, key);
            return recordKey;
        }

        /// <summary>
        /// Lookup over a subscribed client's records kept in a dictionary: when the check on
        /// records and recordKey returns true the record is fetched and its raw value JSON
        /// returned, otherwise the method returns null, which the Get*Value callers pass on
        /// unchanged.
        /// </summary>
        private static string GetRecordValue(Dictionary<string, Record> records, string recordKey)
        {
            bool found = TemplateTokenConditionAttribute.ProcessFunction(records, recordKey);
            if (found)
            {
                var record = TemplateService.ProcessFunction(records, recordKey);
                var valueJson = ServerSite.ProcessFunction(record);
                return valueJson;
            }

            return null;
        }

        /// <summary>
        /// A missing record yields null; otherwise the stored JSON string is turned back into a
        /// plain string with DeserializeString, the inverse of the SerializeString call Join uses
        /// when it writes the record.
        /// </summary>
        private static string GetFirstValue(Dictionary<string, Record> records, string key)
        {
            var recordKey = PresenceClientExtensions.GetUserIdRecordKey(key);
            var valueJson = PresenceClientExtensions.GetRecordValue(records, recordKey);
            if (valueJson == null)
            {
                return null;
            }

            var value = JsonTextSerializer.DeserializeString(valueJson);
            return value;
        }

        /// <summary>
        /// Same steps as GetFirstValue, reading the record named by GetUserNicknameRecordKey
        /// instead.
        /// </summary>
        private static string GetSecondValue(Dictionary<string, Record> records, string key)
        {
            var recordKey = PresenceClientExtensions.GetUserNicknameRecordKey(key);
            var valueJson = PresenceClientExtensions.GetRecordValue(records, recordKey);
            if (valueJson == null)
            {
                return null;
            }

            var value = JsonTextSerializer.DeserializeString(valueJson);
            return value;
        }

        /// <summary>
        /// Builds the PresenceUser for one client from its id, its records and the channel key;
        /// either value is null when its record is absent, and UpdateSubscriber drops a client
        /// whose UserId comes back null.
        /// </summary>
        private static PresenceUser CreateContext(Guid? clientId, Dictionary<string, Record> records, string key)
        {
            string firstValue = PresenceClientExtensions.GetFirstValue(records, key);
            string secondValue = PresenceClientExtensions.GetSecondValue(records, key);
            return new PresenceUser(firstValue, secondValue, clientId, records);
        }

        /// <summary>
        /// Array form used on the records returned with bind and unbind results: a linear scan that
        /// returns the value JSON of the first record whose key matches recordKey, so a later
        /// duplicate key is never seen, and null when no record matches.
        /// </summary>
        private static string GetRecordValue(Record[] records, string recordKey)
        {
            for (int i = StreamCollection.ProcessFunction(33668); i < (int)DriveLayoutActionInfo.ProcessFunction(records); i = i + StreamCollection.ProcessFunction(33672))
            {
                var record = records[i];
                var currentKey = AssemblyListConditionAttribute.ProcessFunction(record);
                if (StubLayout.ProcessFunction(currentKey, recordKey))
                {
                    var valueJson = ServerSite.ProcessFunction(record);
                    return valueJson;
                }
            }

            return null;
        }

        /// <summary>
        /// Array counterpart of the dictionary GetFirstValue, used by OnBindSuccess and
        /// OnUnbindSuccess on the records the server sends back.
        /// </summary>
        private static string GetFirstValue(Record[] records, string key)
        {
            var recordKey = PresenceClientExtensions.GetUserIdRecordKey(key);
            var valueJson = PresenceClientExtensions.GetRecordValue(records, recordKey);
            if (valueJson == null)
            {
                return null;
            }

            var value = JsonTextSerializer.DeserializeString(valueJson);
            return value;
        }

        /// <summary>
        /// Array counterpart of the dictionary GetSecondValue, called right after GetFirstValue on
        /// the same returned records.
        /// </summary>
        private static string GetSecondValue(Record[] records, string key)
        {
            var recordKey = PresenceClientExtensions.GetUserNicknameRecordKey(key);
            var valueJson = PresenceClientExtensions.GetRecordValue(records, recordKey);
            if (valueJson == null)
            {
                return null;
            }

            var value = JsonTextSerializer.DeserializeString(valueJson);
            return value;
        }

        /// <summary>
        /// Applies one client add or removal to the user map and returns that client's
        /// PresenceUser; changeType chooses the branch by comparison with fixed values, and
        /// raiseEvents gates every handler call while the map is updated either way. It returns
        /// null when the map or lock is not set yet, when the client has no user id, or when the
        /// client belongs to the joining user; the removal branch returns a preset value when the
        /// user is not in the map.
        /// </summary>
        private static PresenceUser UpdateSubscriber(DriveToken changeType, SubscribedClient client, string channel, JoinArgs joinArgs, ConnectionStream eventArgs, bool raiseEvents)
        {
            // The map and its lock are written together by OnSubscribeSuccess, so before a
            // successful subscribe, or after a failed one, notifications reach this point and
            // return null without touching anything.
            object subscribersValue = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.subscribersKey);
            var subscribers = ToolboxTableActionInfo.ProcessFunction(subscribersValue);
            object syncRoot = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.subscribersLockKey);
            if (subscribers == null || syncRoot == null)
            {
                return null;
            }

            // The context is built from the client's own records keyed by the join channel, so its
            // UserId is whatever that client stored through its own Join.
            Guid clientId = BookmarkTypeConditionAttribute.ProcessFunction(client);
            var clientRecords = TreeNodeEditorConditionAttribute.ProcessFunction(client);
            string key = joinArgs.Channel;
            PresenceUser context = PresenceClientExtensions.CreateContext(new Guid?(clientId), clientRecords, key);
            // A client without a user id cannot be filed under a user, so only a warning is
            // logged, with a different message for each change type, and null is returned before
            // any lock is taken.
            if (context.UserId == null)
            {
                if ((int)changeType == StreamCollection.ProcessFunction(33676))
                {
                    var message = ToolboxLoader.ProcessFunction(79973);
                    LogManager.Warn(message);
                }
                else
                {
                    var message = ToolboxLoader.ProcessFunction(80247);
                    LogManager.Warn(message);
                }

                return null;
            }

            // The client's user id is compared with the value kept on joinArgs under
            // firstValueKey, set at the end of Join and refreshed by OnBindSuccess; a match
            // returns null, so the joining user's own clients never enter the map or raise events.
            string userValue = context.UserId;
            object ownValue = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey);
            string ownUserValue = BookmarkStreamActionInfo.ProcessFunction(ownValue);
            if (StubLayout.ProcessFunction(userValue, ownUserValue))
            {
                return null;
            }

            Dictionary<string, Dictionary<string, Record>> userClients;
            // Add branch; every other changeType value takes the removal branch below.
            if ((int)changeType == StreamCollection.ProcessFunction(33680))
            {
                // Both flags start from fixed values; lockTaken is passed by ref to the acquire
                // call so the finally releases the lock only when it was actually taken.
                bool isFirstClient = StreamCollection.ProcessFunction(33684) != 0;
                bool lockTaken = StreamCollection.ProcessFunction(33688) != 0;
                try
                {
                    ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
                    userClients = ConnectionCollectionActionInfo.lastName;
                    // Looks up the user's client map in the shared map; when the user is not
                    // present a new empty inner map is created for this user.
                    bool found = LineResolverConditionAttribute.ProcessFunction(subscribers, context.UserId, ref userClients);
                    if (!found)
                    {
                        userClients = ImageDictionaryConditionAttribute.ProcessFunction();
                    }

                    Guid addedId = BookmarkTypeConditionAttribute.ProcessFunction(client);
                    string addedIdText = addedId.ToString();
                    var addedRecords = TreeNodeEditorConditionAttribute.ProcessFunction(client);
                    // The client's records are stored in the user's map keyed by the client id as
                    // text, the same text form the removal branch uses to take it out again.
                    SymbolHelperConditionAttribute.ProcessFunction(userClients, addedIdText, addedRecords);
                    int clientCount = ClientContextConditionAttribute.ProcessFunction(userClients);
                    // The count after the add is compared with a fixed value to decide whether
                    // this client is the user's first one; only then does the inner map need to be
                    // put into the shared map.
                    isFirstClient = clientCount == StreamCollection.ProcessFunction(33692);
                    // The context receives the user's whole client map, so handlers see every
                    // known client of that user and not only the one that triggered this call.
                    context.SetSelections(userClients);
                    if (isFirstClient)
                    {
                        GroupTypeConditionAttribute.ProcessFunction(subscribers, context.UserId, userClients);
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        TemplateStack.ProcessFunction(syncRoot);
                    }
                }

                // Events are raised only after the finally has released syncRoot, so handlers run
                // without holding the lock; on add, the user-level event comes before the
                // client-level one.
                if (isFirstClient)
                {
                    // The handler list is fetched even when raiseEvents is false, but the call
                    // happens only when both raiseEvents is true and the list is non-null.
                    var userJoinHandlers = PackageEventArgsConditionAttribute.ProcessFunction(joinArgs);
                    if (raiseEvents && userJoinHandlers != null)
                    {
                        // The event args carry the client's context plus the joining user's own
                        // two values read from joinArgs, and take their date and extension data
                        // from the notification args that caused the change.
                        var userJoinArgs = new ActionProvider(channel, client);
                        userJoinArgs.fileContext = context;
                        userJoinArgs.lastName = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                        userJoinArgs.nameHeader = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                        EditorScopeConditionAttribute.ProcessFunction(userJoinArgs, PaneConditionAttribute.ProcessFunction(eventArgs));
                        userJoinArgs.Date = eventArgs.Date;
                        PackageSite.ProcessFunction(userJoinArgs, DeviceContext.ProcessFunction(eventArgs));
                        userJoinArgs.ClearClient((Extensible)eventArgs);
                        ResourceAttributeConditionAttribute.ProcessFunction(userJoinHandlers, userJoinArgs);
                    }
                }

                // The client-level join event fires for every client that got this far, whether or
                // not it was the user's first.
                if (raiseEvents)
                {
                    var clientJoinHandlers = AspectTypeConditionAttribute.ProcessFunction(joinArgs);
                    if (clientJoinHandlers != null)
                    {
                        var clientJoinArgs = new AddinHelper(channel, client);
                        clientJoinArgs.fileContext = context;
                        clientJoinArgs.lastName = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                        clientJoinArgs.nameHeader = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                        EditorScopeConditionAttribute.ProcessFunction(clientJoinArgs, PaneConditionAttribute.ProcessFunction(eventArgs));
                        clientJoinArgs.Date = eventArgs.Date;
                        PackageSite.ProcessFunction(clientJoinArgs, DeviceContext.ProcessFunction(eventArgs));
                        clientJoinArgs.ClearClient((Extensible)eventArgs);
                        AssemblyTokenConditionAttribute.ProcessFunction(clientJoinHandlers, clientJoinArgs);
                    }
                }
            }
            else
            {
                // Removal branch, the mirror of the add branch, under the same lock.
                bool isLastClient = StreamCollection.ProcessFunction(33696) != 0;
                bool lockTaken = StreamCollection.ProcessFunction(33700) != 0;
                try
                {
                    ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
                    userClients = ConnectionCollectionActionInfo.lastName;
                    // A client whose user is not in the map only logs a debug message and returns
                    // from inside the try; the finally still releases the lock and no leave event
                    // is raised.
                    bool found = LineResolverConditionAttribute.ProcessFunction(subscribers, context.UserId, ref userClients);
                    if (!found)
                    {
                        var message = ToolboxLoader.ProcessFunction(80525);
                        LogManager.Debug(message);
                        return TreeNodeLoaderActionInfo.lastName;
                    }

                    context.SetSelections(userClients);
                    Guid removedId = BookmarkTypeConditionAttribute.ProcessFunction(client);
                    string removedIdText = removedId.ToString();
                    // The client entry is removed by the text form of its id; the count afterwards
                    // is compared with a fixed value to decide whether this was the user's last
                    // client.
                    WindowLayoutConditionAttribute.ProcessFunction(userClients, removedIdText);
                    int clientCount = ClientContextConditionAttribute.ProcessFunction(userClients);
                    isLastClient = clientCount == StreamCollection.ProcessFunction(33704);
                    if (isLastClient)
                    {
                        // Only when the user has no remaining clients by that test is the user's
                        // entry dropped from the shared map, so a user with several clients stays
                        // present until the final one leaves.
                        QueueContextConditionAttribute.ProcessFunction(subscribers, context.UserId);
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        TemplateStack.ProcessFunction(syncRoot);
                    }
                }

                // On removal the order is the reverse of the add branch: the client-level leave
                // event fires first, then the user-level one when the user has gone.
                if (raiseEvents)
                {
                    var clientLeaveHandlers = PackageTypeConditionAttribute.ProcessFunction(joinArgs);
                    if (clientLeaveHandlers != null)
                    {
                        var clientLeaveArgs = new StreamAttribute(channel, client);
                        clientLeaveArgs.fileContext = context;
                        clientLeaveArgs.lastName = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                        clientLeaveArgs.nameHeader = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                        EditorScopeConditionAttribute.ProcessFunction(clientLeaveArgs, PaneConditionAttribute.ProcessFunction(eventArgs));
                        clientLeaveArgs.Date = eventArgs.Date;
                        PackageSite.ProcessFunction(clientLeaveArgs, DeviceContext.ProcessFunction(eventArgs));
                        clientLeaveArgs.ClearClient((Extensible)eventArgs);
                        SelectionHelperConditionAttribute.ProcessFunction(clientLeaveHandlers, clientLeaveArgs);
                    }
                }

                // The user-level leave handlers are fetched here but called only when raiseEvents
                // is true and the list is non-null, like the user-level join event.
                if (isLastClient)
                {
                    var userLeaveHandlers = ContextManagerConditionAttribute.ProcessFunction(joinArgs);
                    if (raiseEvents && userLeaveHandlers != null)
                    {
                        var userLeaveArgs = new ServerConverter(channel, client);
                        userLeaveArgs.fileContext = context;
                        userLeaveArgs.lastName = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                        userLeaveArgs.nameHeader = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                        EditorScopeConditionAttribute.ProcessFunction(userLeaveArgs, PaneConditionAttribute.ProcessFunction(eventArgs));
                        userLeaveArgs.Date = eventArgs.Date;
                        PackageSite.ProcessFunction(userLeaveArgs, DeviceContext.ProcessFunction(eventArgs));
                        userLeaveArgs.ClearClient((Extensible)eventArgs);
                        PluginSettingsConditionAttribute.ProcessFunction(userLeaveHandlers, userLeaveArgs);
                    }
                }
            }

            // On both branches the same context built before the lock is returned, which
            // OnSubscribeSuccess collects into its initial user list.
            return context;
        }

        /// <summary>
        /// Runs when another client subscribes to the channel: recovers JoinArgs through ownerKey
        /// and passes the new client to UpdateSubscriber with a change type and raiseEvents taken
        /// from fixed values.
        /// </summary>
        private static void OnClientSubscribe(ClientQueue args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            int changeType = StreamCollection.ProcessFunction(33708);
            SubscribedClient client = args.SubscribedClient;
            string channel = args.Channel;
            PresenceClientExtensions.UpdateSubscriber((DriveToken)changeType, client, channel, joinArgs, args, StreamCollection.ProcessFunction(33712) != 0);
        }

        /// <summary>
        /// Runs when a client unsubscribes: same as OnClientSubscribe but with the unsubscribed
        /// client and its own fixed change type and raiseEvents value.
        /// </summary>
        private static void OnClientUnsubscribe(ServerSet args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            int changeType = StreamCollection.ProcessFunction(33716);
            SubscribedClient client = args.UnsubscribedClient;
            string channel = args.Channel;
            PresenceClientExtensions.UpdateSubscriber((DriveToken)changeType, client, channel, joinArgs, args, StreamCollection.ProcessFunction(33720) != 0);
        }

        /// <summary>
        /// Wraps each published message for the receive handlers on joinArgs, attaching the
        /// publisher's PresenceUser and the joining user's own two stored values.
        /// </summary>
        private static void OnReceive(SubscribeReceiveArgs args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            PublishingClient publisher = args.PublishingClient;
            // The publisher's id and records build a context the same way UpdateSubscriber does
            // for subscribers, so its UserId and second value come from the publisher's records
            // for this channel.
            Guid? publisherId = TreeNodeInfoConditionAttribute.ProcessFunction(publisher);
            PublishingClient publisherInfo = args.PublishingClient;
            var publisherRecords = FormFactoryConditionAttribute.ProcessFunction(publisherInfo);
            string key = joinArgs.Channel;
            PresenceUser context = PresenceClientExtensions.CreateContext(publisherId, publisherRecords, key);
            PublishingClient checkedPublisher = args.PublishingClient;
            Guid? checkedId = TreeNodeInfoConditionAttribute.ProcessFunction(checkedPublisher);
            // The user's client map is attached only when the publisher has an id, a user id, and
            // the subscriber map and lock already exist; in every other case the context goes out
            // with just its values.
            bool hasPublisherId = NetworkInfo.ProcessFunction(ref checkedId);
            if (hasPublisherId)
            {
                if (context.UserId != null)
                {
                    object subscribersValue = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.subscribersKey);
                    var subscribers = ToolboxTableActionInfo.ProcessFunction(subscribersValue);
                    object syncRoot = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.subscribersLockKey);
                    if (subscribers != null && syncRoot != null)
                    {
                        bool lockTaken = StreamCollection.ProcessFunction(33724) != 0;
                        try
                        {
                            ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
                            Dictionary<string, Dictionary<string, Record>> userClients = ConnectionCollectionActionInfo.lastName;
                            bool found = LineResolverConditionAttribute.ProcessFunction(subscribers, context.UserId, ref userClients);
                            // A user absent from the map falls back to the same default that was
                            // set before the lookup, and the null check afterwards keeps
                            // SetSelections from being called with it when that default is null.
                            if (!found)
                            {
                                userClients = ConnectionCollectionActionInfo.lastName;
                            }

                            if (userClients != null)
                            {
                                context.SetSelections(userClients);
                            }
                        }
                        finally
                        {
                            if (lockTaken)
                            {
                                TemplateStack.ProcessFunction(syncRoot);
                            }
                        }
                    }
                }
            }

            // The receive args are built from the message's channel, JSON, byte data, tag and
            // count, so handlers see the payload exactly as the notification delivered it.
            string channel = args.ConnectionName;
            string dataJson = ((ActivityStream)args).DataJson;
            byte[] dataBytes = ((ActivityStream)args).Data;
            ConnectionType dataTag = ((ActivityStream)args).Bitmaps;
            int dataCount = IconConditionAttribute.ProcessFunction(args);
            OptionsTree receiveArgs = new OptionsTree(channel, dataJson, dataBytes, dataTag, dataCount);
            receiveArgs.client = context;
            receiveArgs.channel = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
            receiveArgs.tag = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
            EditorScopeConditionAttribute.ProcessFunction(receiveArgs, PaneConditionAttribute.ProcessFunction(args));
            receiveArgs.Date = ((ConnectionStream)args).Date;
            // Unlike the join and leave events, this value is taken from joinArgs rather than from
            // the notification args.
            PackageSite.ProcessFunction(receiveArgs, DeviceContext.ProcessFunction(joinArgs));
            receiveArgs.ClearClient((Extensible)args);
            var receiveHandlers = StreamEventArgsConditionAttribute.ProcessFunction(joinArgs);
            // The receive handlers are invoked directly after the args are filled, with no try
            // block around the call.
            PluginConditionAttribute.ProcessFunction(receiveHandlers, receiveArgs);
        }

        /// <summary>
        /// Starts a join: validates the channel and both values, binds the two records, subscribes
        /// to the channels with all callbacks attached, stores the two values on args, and returns
        /// the same client so calls can be chained. The outcome arrives later through OnBindSuccess
        /// or OnBindFailure, then OnSubscribeSuccess or OnSubscribeFailure.
        /// </summary>
        public static SignallingClient Join(this SignallingClient client, JoinArgs args)
        {
            string key = args.Channel;
            // The channel, the first value and the second value are each checked in turn, and a
            // failing check throws an error built from its own message; all three run before
            // StartBatch, so a throw leaves no batch open and nothing sent.
            if (BuilderLayout.ProcessFunction(key))
            {
                var message = ToolboxLoader.ProcessFunction(80701);
                var error = DirectoryInfo.ProcessFunction(message);
                throw error;
            }

            string firstValue = DockingPaneResolverConditionAttribute.ProcessFunction(args);
            if (BuilderLayout.ProcessFunction(firstValue))
            {
                var message = ToolboxLoader.ProcessFunction(80748);
                var error = DirectoryInfo.ProcessFunction(message);
                throw error;
            }

            string secondValue = SymbolConditionAttribute.ProcessFunction(args);
            if (BuilderLayout.ProcessFunction(secondValue))
            {
                var message = ToolboxLoader.ProcessFunction(80793);
                var error = DirectoryInfo.ProcessFunction(message);
                throw error;
            }

            client.StartBatch();
            // The record array has a fixed length and its two slots are filled at fixed indices,
            // one for each value.
            Record[] records = DiskStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33728));
            int firstIndex = StreamCollection.ProcessFunction(33732);
            var firstRecordKey = PresenceClientExtensions.GetUserIdRecordKey(args.Channel);
            var firstValueJson = JsonTextSerializer.SerializeString(DockingPaneResolverConditionAttribute.ProcessFunction(args));
            // The first value goes into the client records under the key derived from the channel
            // key by PresenceClientExtensions.ProcessFunction. Reads later look it up under that same derived
            // key.
            records[firstIndex] = XmlFileTypeConditionAttribute.ProcessFunction(firstRecordKey, firstValueJson);
            // The second value is stored the same way as the first: JSON-serialized and keyed by
            // the name GetUserNicknameRecordKey derives from the channel.
            int secondIndex = StreamCollection.ProcessFunction(33736);
            var secondRecordKey = PresenceClientExtensions.GetUserNicknameRecordKey(args.Channel);
            var secondValueJson = JsonTextSerializer.SerializeString(SymbolConditionAttribute.ProcessFunction(args));
            records[secondIndex] = XmlFileTypeConditionAttribute.ProcessFunction(secondRecordKey, secondValueJson);

            // Bind is issued before subscribe within the batch, and the subscribe callbacks rely
            // on the bind callback having stored its outcome under bindStateKey before they run.
            var bindArgs = new BindArgs(records);
            ViewResolverConditionAttribute.ProcessFunction(bindArgs, FileSerializerConditionAttribute.ProcessFunction(args));
            SymbolContextConditionAttribute.ProcessFunction(bindArgs, ConnectionConditionAttribute.ProcessFunction(args));
            StoreSetConditionAttribute.ProcessFunction(bindArgs, MenuItemListConditionAttribute.ProcessFunction(args));
            // OnBindSuccess and OnBindFailure are the static handlers that record the bind result
            // on args for the subscribe callbacks to read.
            ProjectOptionsConditionAttribute.ProcessFunction(bindArgs, new Callback<StoreStack>(PresenceClientExtensions.OnBindSuccess));
            DatabaseInfoConditionAttribute.ProcessFunction(bindArgs, new Callback<FileInfo>(PresenceClientExtensions.OnBindFailure));
            PackageSite.ProcessFunction(bindArgs, DeviceContext.ProcessFunction(args));
            ((Dynamic)bindArgs).ClearClient(PresenceClientExtensions.ownerKey, (object)args);
            bindArgs.ClearClient((Extensible)args);
            client.Bind(bindArgs);

            // The subscribe request uses the caller's channels and tag and carries five callbacks:
            // subscribe success and failure, received messages, and other clients subscribing or
            // unsubscribing.
            SubscribeArgs subscribeArgs = new SubscribeArgs(args.Channels, args.Tag);
            ViewResolverConditionAttribute.ProcessFunction(subscribeArgs, FileSerializerConditionAttribute.ProcessFunction(args));
            SymbolContextConditionAttribute.ProcessFunction(subscribeArgs, ConnectionConditionAttribute.ProcessFunction(args));
            StoreSetConditionAttribute.ProcessFunction(subscribeArgs, MenuItemListConditionAttribute.ProcessFunction(args));
            PaneTreeConditionAttribute.ProcessFunction(subscribeArgs, new Callback<ImageScope>(PresenceClientExtensions.OnSubscribeSuccess));
            OptionsSiteConditionAttribute.ProcessFunction(subscribeArgs, new Callback<MenuLayout>(PresenceClientExtensions.OnSubscribeFailure));
            ContextCollectionConditionAttribute.ProcessFunction(subscribeArgs, new Callback<SubscribeReceiveArgs>(PresenceClientExtensions.OnReceive));
            PackageSite.ProcessFunction(subscribeArgs, DeviceContext.ProcessFunction(args));
            // ProjectList is called twice with different callback types, one for each of the two
            // client notifications that feed UpdateSubscriber.
            ProjectList.ProcessFunction(subscribeArgs, new Callback<ClientQueue>(PresenceClientExtensions.OnClientSubscribe));
            ProjectList.ProcessFunction(subscribeArgs, new Callback<ServerSet>(PresenceClientExtensions.OnClientUnsubscribe));
            ((Dynamic)subscribeArgs).ClearClient(PresenceClientExtensions.ownerKey, (object)args);
            subscribeArgs.ClearClient((Extensible)args);
            client.Subscribe(subscribeArgs);

            ((Dynamic)args).ClearClient(PresenceClientExtensions.firstValueKey, (object)DockingPaneResolverConditionAttribute.ProcessFunction(args));
            ((Dynamic)args).ClearClient(PresenceClientExtensions.secondValueKey, (object)SymbolConditionAttribute.ProcessFunction(args));
            // Just before EndBatch, args gets its own two values under firstValueKey and
            // secondValueKey, so the self check in UpdateSubscriber and the event args have them
            // even before OnBindSuccess replaces them with what the bound records return.
            client.EndBatch();
            return client;
        }

        /// <summary>
        /// Saves the bind failure in a new state object under bindStateKey on the JoinArgs; nothing
        /// is raised here because the subscribe callback reports the combined outcome.
        /// </summary>
        private static void OnBindFailure(FileInfo args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            TextFileResolver bindState = new TextFileResolver();
            ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.bindStateKey, (object)bindState);
            bindState.SetResult(args);
        }

        /// <summary>
        /// Saves the bind success under bindStateKey, then replaces the two stored values on
        /// joinArgs with those read from the records the bind returned, which becomes null for any
        /// record not found in them.
        /// </summary>
        private static void OnBindSuccess(StoreStack args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            TextFileResolver bindState = new TextFileResolver();
            ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.bindStateKey, (object)bindState);
            bindState.SetResult(args);
            Record[] firstRecords = args.Records;
            string firstKey = joinArgs.Channel;
            string firstValue = PresenceClientExtensions.GetFirstValue(firstRecords, firstKey);
            ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey, (object)firstValue);
            Record[] secondRecords = args.Records;
            string secondKey = joinArgs.Channel;
            string secondValue = PresenceClientExtensions.GetSecondValue(secondRecords, secondKey);
            ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey, (object)secondValue);
        }

        /// <summary>
        /// Reads the bind state left under bindStateKey, calls bgj with that key, adds this
        /// subscribe failure to the state, and raises join failure; the subscriber map is never
        /// created on this path, so UpdateSubscriber stays inert for this join.
        /// </summary>
        private static void OnSubscribeFailure(MenuLayout args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            object bindStateValue = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.bindStateKey);
            TextFileResolver bindState = VectorServiceActionInfo.ProcessFunction(bindStateValue);
            joinArgs.bgj(PresenceClientExtensions.bindStateKey);
            bindState.SetResult(args);
            // The check on the state decides the message: in this branch only the subscribe
            // failure's text is formatted into the error, and the subscribe failure args are
            // passed on.
            if (FunctionDesignerConditionAttribute.ProcessFunction(bindState))
            {
                bool isResubscribe = ViewProviderConditionAttribute.ProcessFunction(args);
                string[] channels = args.Channels;
                string format = ToolboxLoader.ProcessFunction(80850);
                string subscribeMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(args));
                string message = DatabaseLayout.ProcessFunction(format, subscribeMessage);
                PresenceClientExtensions.RaiseJoinFailure(joinArgs, args, isResubscribe, channels, DirectoryInfo.ProcessFunction(message));
                return;
            }

            // The other branch treats the stored state as holding a bind failure, so the message
            // combines the bind failure's text and the subscribe failure's text in one format.
            bool resubscribe = ViewProviderConditionAttribute.ProcessFunction(args);
            string[] failedChannels = args.Channels;
            string combinedFormat = ToolboxLoader.ProcessFunction(80965);
            FileInfo bindFailure = PartitionStreamConditionAttribute.ProcessFunction(bindState);
            string bindMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(bindFailure));
            string failureMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(args));
            string combinedMessage = PathManager.ProcessFunction(combinedFormat, bindMessage, failureMessage);
            PresenceClientExtensions.RaiseJoinFailure(joinArgs, args, resubscribe, failedChannels, DirectoryInfo.ProcessFunction(combinedMessage));
        }

        /// <summary>
        /// Completes a join after subscribe succeeded: reads and updates the bind state, creates
        /// the subscriber map and lock, then either reports a bind failure or fills the map from
        /// the channel's current subscribers and raises join success.
        /// </summary>
        private static void OnSubscribeSuccess(ImageScope args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            JoinArgs joinArgs = DirectorySettingsActionInfo.ProcessFunction(owner);
            object bindStateValue = ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.bindStateKey);
            TextFileResolver bindState = VectorServiceActionInfo.ProcessFunction(bindStateValue);
            joinArgs.bgj(PresenceClientExtensions.bindStateKey);
            bindState.SetResult(args);
            ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.subscribersKey, (object)OptionsSetConditionAttribute.ProcessFunction());
            ((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.subscribersLockKey, FileToken.ProcessFunction());
            // The map and lock are created before this check, so even when bind failed, later
            // subscribe notifications find them; in that case join failure is raised with the bind
            // failure as the args and the subscribe's channels and rejoin flag.
            if (!FunctionDesignerConditionAttribute.ProcessFunction(bindState))
            {
                FileInfo bindFailure = PartitionStreamConditionAttribute.ProcessFunction(bindState);
                bool isResubscribe = ComponentTokenConditionAttribute.ProcessFunction(args);
                string[] channels = args.Channels;
                string format = ToolboxLoader.ProcessFunction(81084);
                FileInfo failedBind = PartitionStreamConditionAttribute.ProcessFunction(bindState);
                string bindMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(failedBind));
                string message = DatabaseLayout.ProcessFunction(format, bindMessage);
                PresenceClientExtensions.RaiseJoinFailure(joinArgs, bindFailure, isResubscribe, channels, DirectoryInfo.ProcessFunction(message));
                return;
            }

            // Each subscriber already on the channel goes through UpdateSubscriber, so the initial
            // contents of the map are built by the same code path as later notifications.
            var channelSubscribers = Drive.ProcessFunction(args);
            SubscribedClient[] clients = ComponentLoaderConditionAttribute.ProcessFunction(channelSubscribers, args.Channel);
            var usersByKey = OutlineEditorConditionAttribute.ProcessFunction();
            for (int i = StreamCollection.ProcessFunction(33740); i < (int)FunctionSetActionInfo.ProcessFunction(clients); i = i + StreamCollection.ProcessFunction(33752))
            {
                SubscribedClient subscriber = clients[i];
                int changeType = StreamCollection.ProcessFunction(33744);
                string channel = args.Channel;
                PresenceUser context = PresenceClientExtensions.UpdateSubscriber((DriveToken)changeType, subscriber, channel, joinArgs, args, StreamCollection.ProcessFunction(33748) != 0);
                // Null contexts, such as the joining user's own clients or clients without a user
                // id, are skipped; the rest are put into usersByKey under their UserId, so each
                // user id has a single entry.
                if (context != null)
                {
                    LineStreamConditionAttribute.ProcessFunction(usersByKey, context.UserId, context);
                }
            }

            // The collected users are copied into a list by enumerating usersByKey's values, with
            // the enumerator disposed in the finally even if an add throws.
            List<PresenceUser> users = RegistryInfoConditionAttribute.ProcessFunction();
            var values = ClientSerializerConditionAttribute.ProcessFunction(usersByKey);
            var enumerator = SymbolSettingsConditionAttribute.ProcessFunction(values);
            try
            {
                while (SymbolSerializerConditionAttribute.ProcessFunction(ref enumerator))
                {
                    PresenceUser user = PluginDesignerConditionAttribute.ProcessFunction(ref enumerator);
                    DiskInfoConditionAttribute.ProcessFunction(users, user);
                }
            }
            finally
            {
                enumerator.Dispose();
            }

            PresenceClientExtensions.RaiseJoinSuccess(joinArgs, args, users);
        }

        /// <summary>
        /// Raises join success, then completion; handler exceptions are offered to the client
        /// first, and only when it returns false are they passed on with a fixed message.
        /// </summary>
        private static void RaiseJoinSuccess(JoinArgs joinArgs, ImageScope args, List<PresenceUser> users)
        {
            var successHandlers = StubSettingsConditionAttribute.ProcessFunction(joinArgs);
            if (successHandlers != null)
            {
                var successArgs = new TemplateSettings();
                // The success args carry the channels and rejoin flag from the subscribe result,
                // the two stored values from joinArgs, and the user list built by
                // OnSubscribeSuccess.
                successArgs.channels = args.Channels;
                successArgs.userId = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                successArgs.userNickname = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                successArgs.clients = BitmapCollectionConditionAttribute.ProcessFunction(users);
                successArgs.isRejoin = ComponentTokenConditionAttribute.ProcessFunction(args);
                EditorScopeConditionAttribute.ProcessFunction(successArgs, PaneConditionAttribute.ProcessFunction(args));
                successArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(successArgs, DeviceContext.ProcessFunction(joinArgs));
                successArgs.ClearClient((Extensible)args);
                try
                {
                    ReferenceFactoryConditionAttribute.ProcessFunction(successHandlers, successArgs);
                }
                catch (Exception error)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(error))
                    {
                        QueueCollection.ProcessFunction(error, ToolboxLoader.ProcessFunction(79633));
                    }
                }
            }

            // Completion handlers run whether the success handlers were absent, succeeded or
            // threw.
            var completeHandlers = FunctionResolverConditionAttribute.ProcessFunction(joinArgs);
            if (completeHandlers != null)
            {
                var completeArgs = new MemoryConverter();
                completeArgs.isRejoin = ComponentTokenConditionAttribute.ProcessFunction(args);
                EditorScopeConditionAttribute.ProcessFunction(completeArgs, PaneConditionAttribute.ProcessFunction(args));
                completeArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(completeArgs, DeviceContext.ProcessFunction(joinArgs));
                completeArgs.ClearClient((Extensible)args);
                try
                {
                    DiskTokenConditionAttribute.ProcessFunction(completeHandlers, completeArgs);
                }
                catch (Exception error)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(error))
                    {
                        QueueCollection.ProcessFunction(error, ToolboxLoader.ProcessFunction(79688));
                    }
                }
            }
        }

        /// <summary>
        /// Raises join failure and then completion, and finally calls Join again with the same
        /// JoinArgs when the retry flag is set.
        /// </summary>
        private static void RaiseJoinFailure(JoinArgs joinArgs, VectorList args, bool isResubscribe, string[] channels, Exception error)
        {
            // The retry flag starts from a fixed value and changes only when failure handlers
            // exist, in which case it is read back from the failure args after the handlers ran.
            bool retry = StreamCollection.ProcessFunction(33756) != 0;
            var failureHandlers = AspectStackConditionAttribute.ProcessFunction(joinArgs);
            if (failureHandlers != null)
            {
                var failureArgs = new DialogEditor();
                failureArgs.channels = channels;
                failureArgs.userId = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                failureArgs.userNickname = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)joinArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                failureArgs.isRejoin = isResubscribe;
                // The failure args are seeded with the value read from the failed request's args,
                // and the same accessor reads it back from the failure args after the handlers, so
                // a handler can change whether a retry happens.
                BookmarkSerializer.ProcessFunction(failureArgs, ViewEditorConditionAttribute.ProcessFunction(args));
                EditorScopeConditionAttribute.ProcessFunction(failureArgs, PaneConditionAttribute.ProcessFunction(args));
                PcitureStackConditionAttribute.ProcessFunction(failureArgs, error);
                failureArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(failureArgs, DeviceContext.ProcessFunction(joinArgs));
                failureArgs.ClearClient((Extensible)args);
                try
                {
                    ToolbarAttributeConditionAttribute.ProcessFunction(failureHandlers, failureArgs);
                }
                catch (Exception handlerError)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(handlerError))
                    {
                        QueueCollection.ProcessFunction(handlerError, ToolboxLoader.ProcessFunction(79745));
                    }
                }

                retry = ViewEditorConditionAttribute.ProcessFunction(failureArgs);
            }

            // Completion handlers run once for each failure, before any retry starts.
            var completeHandlers = FunctionResolverConditionAttribute.ProcessFunction(joinArgs);
            if (completeHandlers != null)
            {
                var completeArgs = new MemoryConverter();
                completeArgs.isRejoin = isResubscribe;
                EditorScopeConditionAttribute.ProcessFunction(completeArgs, PaneConditionAttribute.ProcessFunction(args));
                completeArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(completeArgs, DeviceContext.ProcessFunction(joinArgs));
                completeArgs.ClearClient((Extensible)args);
                try
                {
                    DiskTokenConditionAttribute.ProcessFunction(completeHandlers, completeArgs);
                }
                catch (Exception handlerError)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(handlerError))
                    {
                        QueueCollection.ProcessFunction(handlerError, ToolboxLoader.ProcessFunction(79688));
                    }
                }
            }

            // Before retrying, a fixed value is written to joinArgs, then Join runs again on the
            // client taken from the failure args; Join's validation can throw from here, inside
            // the callback.
            if (retry)
            {
                ConfigProviderConditionAttribute.ProcessFunction(joinArgs, StreamCollection.ProcessFunction(33760) != 0);
                SignallingClient retryClient = PaneConditionAttribute.ProcessFunction(args);
                PresenceClientExtensions.Join(retryClient, joinArgs);
            }
        }

        /// <summary>
        /// Starts a leave: validates the channel, unsubscribes from the channels, then unbinds the
        /// two records, all in one batch, and returns the same client for chaining.
        /// </summary>
        public static SignallingClient Leave(this SignallingClient client, LeaveArgs args)
        {
            string key = args.Channel;
            // Only the channel is checked here, with the same message Join uses for a bad channel;
            // the two values are not needed to remove the records.
            if (BuilderLayout.ProcessFunction(key))
            {
                var message = ToolboxLoader.ProcessFunction(80701);
                var error = DirectoryInfo.ProcessFunction(message);
                throw error;
            }

            // Unsubscribe is issued before unbind, the reverse of Join's order, and the unbind
            // callbacks read the unsubscribe outcome stored by the unsubscribe callbacks.
            client.StartBatch();
            UnsubscribeArgs unsubscribeArgs = new UnsubscribeArgs(args.Channels, args.Tag);
            ViewResolverConditionAttribute.ProcessFunction(unsubscribeArgs, FileSerializerConditionAttribute.ProcessFunction(args));
            SymbolContextConditionAttribute.ProcessFunction(unsubscribeArgs, ConnectionConditionAttribute.ProcessFunction(args));
            StoreSetConditionAttribute.ProcessFunction(unsubscribeArgs, MenuItemListConditionAttribute.ProcessFunction(args));
            ProcessContextConditionAttribute.ProcessFunction(unsubscribeArgs, new Callback<PartitionCollection>(PresenceClientExtensions.OnUnsubscribeSuccess));
            RegistryEditorConditionAttribute.ProcessFunction(unsubscribeArgs, new Callback<RegistryDesigner>(PresenceClientExtensions.OnUnsubscribeFailure));
            PackageSite.ProcessFunction(unsubscribeArgs, DeviceContext.ProcessFunction(args));
            ((Dynamic)unsubscribeArgs).ClearClient(PresenceClientExtensions.ownerKey, (object)args);
            unsubscribeArgs.ClearClient((Extensible)args);
            client.Unsubscribe(unsubscribeArgs);

            // The unbind array holds only the two derived record names, built without any value,
            // at fixed indices.
            Record[] records = DiskStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33764));
            int firstIndex = StreamCollection.ProcessFunction(33768);
            var firstRecordKey = PresenceClientExtensions.GetUserIdRecordKey(args.Channel);
            records[firstIndex] = ActivatorScopeConditionAttribute.ProcessFunction(firstRecordKey);
            int secondIndex = StreamCollection.ProcessFunction(33772);
            var secondRecordKey = PresenceClientExtensions.GetUserNicknameRecordKey(args.Channel);
            records[secondIndex] = ActivatorScopeConditionAttribute.ProcessFunction(secondRecordKey);

            // OnUnbindSuccess and OnUnbindFailure finish the leave, and ownerKey lets them reach
            // the LeaveArgs.
            var unbindArgs = new UnbindArgs(records);
            ViewResolverConditionAttribute.ProcessFunction(unbindArgs, FileSerializerConditionAttribute.ProcessFunction(args));
            SymbolContextConditionAttribute.ProcessFunction(unbindArgs, ConnectionConditionAttribute.ProcessFunction(args));
            StoreSetConditionAttribute.ProcessFunction(unbindArgs, MenuItemListConditionAttribute.ProcessFunction(args));
            MethodServiceConditionAttribute.ProcessFunction(unbindArgs, new Callback<DriveScope>(PresenceClientExtensions.OnUnbindSuccess));
            StoreOptionsConditionAttribute.ProcessFunction(unbindArgs, new Callback<DiskDictionary>(PresenceClientExtensions.OnUnbindFailure));
            PackageSite.ProcessFunction(unbindArgs, DeviceContext.ProcessFunction(args));
            ((Dynamic)unbindArgs).ClearClient(PresenceClientExtensions.ownerKey, (object)args);
            unbindArgs.ClearClient((Extensible)args);
            client.Unbind(unbindArgs);
            client.EndBatch();
            return client;
        }

        /// <summary>
        /// Saves the unsubscribe failure under unsubscribeStateKey on the LeaveArgs for the unbind
        /// callback; no handler is raised yet.
        /// </summary>
        private static void OnUnsubscribeFailure(RegistryDesigner args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            LeaveArgs leaveArgs = DirectoryQueueActionInfo.ProcessFunction(owner);
            ClientLayout unsubscribeState = new ClientLayout();
            ((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.unsubscribeStateKey, (object)unsubscribeState);
            unsubscribeState.SetResult(args);
        }

        /// <summary>
        /// Saves the unsubscribe success under unsubscribeStateKey, in the same way as
        /// OnUnsubscribeFailure.
        /// </summary>
        private static void OnUnsubscribeSuccess(PartitionCollection args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            LeaveArgs leaveArgs = DirectoryQueueActionInfo.ProcessFunction(owner);
            ClientLayout unsubscribeState = new ClientLayout();
            ((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.unsubscribeStateKey, (object)unsubscribeState);
            unsubscribeState.SetResult(args);
        }

        /// <summary>
        /// Reads the unsubscribe state, calls bgj with its key, adds this unbind failure, and
        /// raises leave failure with a message chosen by whether the unsubscribe succeeded.
        /// </summary>
        private static void OnUnbindFailure(DiskDictionary args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            LeaveArgs leaveArgs = DirectoryQueueActionInfo.ProcessFunction(owner);
            object stateValue = ((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.unsubscribeStateKey);
            ClientLayout unsubscribeState = ContextListActionInfo.ProcessFunction(stateValue);
            leaveArgs.bgj(PresenceClientExtensions.unsubscribeStateKey);
            unsubscribeState.SetResult(args);
            // In this branch the unsubscribe outcome is read as a success, so the channels come
            // from that success and only the unbind failure's text goes into the message.
            if (ClientProviderConditionAttribute.ProcessFunction(unsubscribeState))
            {
                PartitionCollection unsubscribeSuccess = EmulatorStackConditionAttribute.ProcessFunction(unsubscribeState);
                string[] channels = unsubscribeSuccess.Channels;
                string format = ToolboxLoader.ProcessFunction(81199);
                string unbindMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(args));
                string message = DatabaseLayout.ProcessFunction(format, unbindMessage);
                PresenceClientExtensions.RaiseLeaveFailure(leaveArgs, args, channels, DirectoryInfo.ProcessFunction(message));
                return;
            }

            // In this branch both steps failed; the channels come from the unsubscribe failure and
            // the message combines its text with the unbind failure's.
            RegistryDesigner unsubscribeFailure = RegistryHelperConditionAttribute.ProcessFunction(unsubscribeState);
            string[] failedChannels = unsubscribeFailure.Channels;
            string combinedFormat = ToolboxLoader.ProcessFunction(81324);
            RegistryDesigner failedUnsubscribe = RegistryHelperConditionAttribute.ProcessFunction(unsubscribeState);
            string unsubscribeMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(failedUnsubscribe));
            string failureMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(args));
            string combinedMessage = PathManager.ProcessFunction(combinedFormat, unsubscribeMessage, failureMessage);
            PresenceClientExtensions.RaiseLeaveFailure(leaveArgs, args, failedChannels, DirectoryInfo.ProcessFunction(combinedMessage));
        }

        /// <summary>
        /// Reads the unsubscribe state, adds this unbind success, and stores the values read from
        /// the unbind result's records on leaveArgs before raising, so the leave handlers report
        /// those values, which are null where the result lacks a record.
        /// </summary>
        private static void OnUnbindSuccess(DriveScope args)
        {
            object owner = ((Dynamic)args).ClearClient(PresenceClientExtensions.ownerKey);
            LeaveArgs leaveArgs = DirectoryQueueActionInfo.ProcessFunction(owner);
            object stateValue = ((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.unsubscribeStateKey);
            ClientLayout unsubscribeState = ContextListActionInfo.ProcessFunction(stateValue);
            leaveArgs.bgj(PresenceClientExtensions.unsubscribeStateKey);
            unsubscribeState.SetResult(args);
            Record[] firstRecords = args.Records;
            string firstKey = leaveArgs.Channel;
            string firstValue = PresenceClientExtensions.GetFirstValue(firstRecords, firstKey);
            ((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.firstValueKey, (object)firstValue);
            Record[] secondRecords = args.Records;
            string secondKey = leaveArgs.Channel;
            string secondValue = PresenceClientExtensions.GetSecondValue(secondRecords, secondKey);
            ((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.secondValueKey, (object)secondValue);
            // When the unsubscribe failed, leave failure is raised even though unbind succeeded,
            // with the unsubscribe failure as the args; the three reads of the state here all
            // fetch that same failure.
            if (!ClientProviderConditionAttribute.ProcessFunction(unsubscribeState))
            {
                RegistryDesigner unsubscribeFailure = RegistryHelperConditionAttribute.ProcessFunction(unsubscribeState);
                RegistryDesigner channelSource = RegistryHelperConditionAttribute.ProcessFunction(unsubscribeState);
                string[] channels = channelSource.Channels;
                string format = ToolboxLoader.ProcessFunction(81454);
                RegistryDesigner failedUnsubscribe = RegistryHelperConditionAttribute.ProcessFunction(unsubscribeState);
                string unsubscribeMessage = LineService.ProcessFunction(ActivitySiteConditionAttribute.ProcessFunction(failedUnsubscribe));
                string message = DatabaseLayout.ProcessFunction(format, unsubscribeMessage);
                PresenceClientExtensions.RaiseLeaveFailure(leaveArgs, unsubscribeFailure, channels, DirectoryInfo.ProcessFunction(message));
                return;
            }

            // Both steps succeeded, so leave success is raised with the unsubscribe success, which
            // holds the channels that were left.
            PartitionCollection unsubscribeSuccess = EmulatorStackConditionAttribute.ProcessFunction(unsubscribeState);
            PresenceClientExtensions.RaiseLeaveSuccess(leaveArgs, unsubscribeSuccess);
        }

        /// <summary>
        /// Raises leave success and then completion, routing handler exceptions the same way
        /// RaiseJoinSuccess does.
        /// </summary>
        private static void RaiseLeaveSuccess(LeaveArgs leaveArgs, PartitionCollection args)
        {
            var successHandlers = BuilderTreeConditionAttribute.ProcessFunction(leaveArgs);
            if (successHandlers != null)
            {
                AssemblyProvider successArgs = new AssemblyProvider();
                // The success args carry the channels from the unsubscribe result and the two
                // values that OnUnbindSuccess just stored on leaveArgs.
                successArgs.channels = args.Channels;
                successArgs.userId = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                successArgs.userNickname = BookmarkStreamActionInfo.ProcessFunction(((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                EditorScopeConditionAttribute.ProcessFunction(successArgs, PaneConditionAttribute.ProcessFunction(args));
                successArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(successArgs, DeviceContext.ProcessFunction(leaveArgs));
                successArgs.ClearClient((Extensible)args);
                try
                {
                    AssistantInfoConditionAttribute.ProcessFunction(successHandlers, successArgs);
                }
                catch (Exception error)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(error))
                    {
                        QueueCollection.ProcessFunction(error, ToolboxLoader.ProcessFunction(79800));
                    }
                }
            }

            // Completion handlers run whether the success handlers were absent, succeeded or
            // threw.
            var completeHandlers = GroupHelperConditionAttribute.ProcessFunction(leaveArgs);
            if (completeHandlers != null)
            {
                StubType completeArgs = new StubType();
                EditorScopeConditionAttribute.ProcessFunction(completeArgs, PaneConditionAttribute.ProcessFunction(args));
                completeArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(completeArgs, DeviceContext.ProcessFunction(leaveArgs));
                completeArgs.ClearClient((Extensible)args);
                try
                {
                    AssemblySettingsConditionAttribute.ProcessFunction(completeHandlers, completeArgs);
                }
                catch (Exception error)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(error))
                    {
                        QueueCollection.ProcessFunction(error, ToolboxLoader.ProcessFunction(79857));
                    }
                }
            }
        }

        /// <summary>
        /// Leave's counterpart of RaiseJoinFailure: raises failure and completion handlers, then
        /// calls Leave again on the client from the args when the retry flag is set.
        /// </summary>
        private static void RaiseLeaveFailure(LeaveArgs leaveArgs, VectorList args, string[] channels, Exception error)
        {
            bool retry = StreamCollection.ProcessFunction(33776) != 0;
            var failureHandlers = ToolbarSettingsConditionAttribute.ProcessFunction(leaveArgs);
            if (failureHandlers != null)
            {
                GroupProvider failureArgs = new GroupProvider();
                failureArgs.channels = channels;
                // The two values are read through a different accessor from the one the other
                // failure and success builders use.
                failureArgs.userId = ToolbarDictionaryActionInfo.ProcessFunction(((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.firstValueKey));
                failureArgs.userNickname = ToolbarDictionaryActionInfo.ProcessFunction(((Dynamic)leaveArgs).ClearClient(PresenceClientExtensions.secondValueKey));
                BookmarkSerializer.ProcessFunction(failureArgs, ViewEditorConditionAttribute.ProcessFunction(args));
                EditorScopeConditionAttribute.ProcessFunction(failureArgs, PaneConditionAttribute.ProcessFunction(args));
                PcitureStackConditionAttribute.ProcessFunction(failureArgs, error);
                failureArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(failureArgs, DeviceContext.ProcessFunction(leaveArgs));
                failureArgs.ClearClient((Extensible)args);
                try
                {
                    ImageEventArgsConditionAttribute.ProcessFunction(failureHandlers, failureArgs);
                }
                catch (Exception handlerError)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(handlerError))
                    {
                        QueueCollection.ProcessFunction(handlerError, ToolboxLoader.ProcessFunction(79916));
                    }
                }

                // As in RaiseJoinFailure, the retry flag comes back from the failure args after
                // the handlers ran, seeded from the failed request's args.
                retry = ViewEditorConditionAttribute.ProcessFunction(failureArgs);
            }

            var completeHandlers = GroupHelperConditionAttribute.ProcessFunction(leaveArgs);
            if (completeHandlers != null)
            {
                StubType completeArgs = new StubType();
                EditorScopeConditionAttribute.ProcessFunction(completeArgs, PaneConditionAttribute.ProcessFunction(args));
                completeArgs.Date = ((ConnectionStream)args).Date;
                PackageSite.ProcessFunction(completeArgs, DeviceContext.ProcessFunction(leaveArgs));
                completeArgs.ClearClient((Extensible)args);
                try
                {
                    AssemblySettingsConditionAttribute.ProcessFunction(completeHandlers, completeArgs);
                }
                catch (Exception handlerError)
                {
                    SignallingClient client = PaneConditionAttribute.ProcessFunction(args);
                    if (!((SignallingClientBase)client).ClearClient(handlerError))
                    {
                        QueueCollection.ProcessFunction(handlerError, ToolboxLoader.ProcessFunction(79857));
                    }
                }
            }

            // A fixed value is written to leaveArgs before Leave runs again with the same args, so
            // any validation error from Leave surfaces inside this callback.
            if (retry)
            {
                ConfigProviderConditionAttribute.ProcessFunction(leaveArgs, StreamCollection.ProcessFunction(33780) != 0);
                SignallingClient retryClient = PaneConditionAttribute.ProcessFunction(args);
                PresenceClientExtensions.Leave(retryClient, leaveArgs);
            }
        }

        /// <summary>
        /// Wraps Join in a task: success and failure callbacks registered on args complete the
        /// TaskCompletionSource with the success args or with the value extracted from the failure
        /// args, one more setting is applied to args, Join runs, and the task is returned right
        /// away while the join completes later through those callbacks.
        /// </summary>
        public static Task<TemplateSettings> bux(this SignallingClient client, JoinArgs args)
        {
            TaskCompletionSource<TemplateSettings> completion = MenuItemEventArgsConditionAttribute.ProcessFunction();
            ContextStreamConditionAttribute.ProcessFunction(args, new Callback<TemplateSettings>(successArgs => VectorOptionsConditionAttribute.ProcessFunction(completion, successArgs)));
            TemplateSetConditionAttribute.ProcessFunction(args, new Callback<DialogEditor>(failureArgs => PathContextConditionAttribute.ProcessFunction(completion, ActivitySiteConditionAttribute.ProcessFunction(failureArgs))));
            ClientInfoConditionAttribute.ProcessFunction(args, IconEditorActionInfo.lastName);
            PresenceClientExtensions.Join(client, args);
            var task = OutlineFactoryConditionAttribute.ProcessFunction(completion);
            return task;
        }

        /// <summary>
        /// Leave's task wrapper, built like bux: callbacks registered on args complete the
        /// TaskCompletionSource from leave success or failure, Leave runs, and the pending task is
        /// returned.
        /// </summary>
        public static Task<AssemblyProvider> buy(this SignallingClient client, LeaveArgs args)
        {
            TaskCompletionSource<AssemblyProvider> completion = ActivatorLoaderConditionAttribute.ProcessFunction();
            PartitionSettingsConditionAttribute.ProcessFunction(args, new Callback<AssemblyProvider>(successArgs => ComponentStreamConditionAttribute.ProcessFunction(completion, successArgs)));
            PcitureAttributeConditionAttribute.ProcessFunction(args, new Callback<GroupProvider>(failureArgs => ToolboxProviderConditionAttribute.ProcessFunction(completion, ActivitySiteConditionAttribute.ProcessFunction(failureArgs))));
            DialogSettingsConditionAttribute.ProcessFunction(args, DiskLoaderActionInfo.lastName);
            PresenceClientExtensions.Leave(client, args);
            var task = DomainOptionsConditionAttribute.ProcessFunction(completion);
            return task;
        }
    }
}
