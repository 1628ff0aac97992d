/*
 * Adds conference join and leave to a signalling client by wrapping the presence-layer Join and
 * Leave calls. JoinConference builds a NetworkStack that holds the client, the conference, the
 * channel and the caller's callbacks, and stores it on the client and on the conference under
 * fixed keys. Every Handle method gets only an event object, so it first reads the stack back by
 * channel or by key and logs an error when the lookup yields null. Raise methods turn library
 * events into the caller's own callback arguments. LeaveConference and HandleAssemblyProvider undo
 * the stored keys and subscriptions that the join path set up.
 */
using VALMEBEX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;
using Json = Newtonsoft.Json;

namespace Jalrora.Core
{
    /// <summary>
    /// The class has no instance state, so any per-conference data has to travel through the
    /// NetworkStack stored on the client and the conference. The two static callbacks below serve
    /// every client and conference, and the handlers find the right stack from each event.
    /// </summary>
    [ComVisible(true)]
    public static class ConferenceClientExtensions
    {
        /// <summary>
        /// Both callbacks are cached in static fields so the exact same delegate instances are
        /// passed to every += and -=. A new Callback per call would not match the one already
        /// subscribed, so -= would never detach it.
        /// </summary>
        static Callback<ServerService> serverServiceCallback;
        static Callback<MethodSite> methodSiteCallback;

        /// <summary>
        /// The static constructor runs once before the class is first used, so both cached
        /// callbacks exist before any add_ClearClient or remove_ClearClient call reads them.
        /// </summary>
        static ConferenceClientExtensions()
        {
            serverServiceCallback = new Callback<ServerService>(HandleServerService);
            methodSiteCallback = new Callback<MethodSite>(HandleMethodSite);
        }

        /// <summary>
        /// Each caller-supplied value is copied into the stack before the join starts. Each later
        /// handler gets its values from that stack, so anything left out here is missing for the
        /// rest of the session.
        /// </summary>
        public static SignallingClient JoinConference(this SignallingClient e, JoinConferenceArgs o)
        {
            Conference group = ActivatorContextConditionAttribute.ProcessFunction(o);
            string channel = ReferenceStreamConditionAttribute.ProcessFunction(o);
            // The input is checked before any state is created: a channel that
            // BuilderLayout.ProcessFunction flags, or a null conference, throws, and nothing is
            // stored on the client.
            if (BuilderLayout.ProcessFunction(channel))
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(75954));
            }
            if (group == null)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(76023));
            }

            // The stack keeps a reference to the client (e) and the conference (group), as well as
            // the channel and the option values from o. The leave path and the event handlers read
            // these back through the matching getters.
            NetworkStack stack = new NetworkStack();
            GroupConditionAttribute.ProcessFunction(stack, e);
            StoreSiteConditionAttribute.ProcessFunction(stack, group);
            ImageContextConditionAttribute.ProcessFunction(stack, channel);
            ContextTableConditionAttribute.ProcessFunction(stack, ToolboxSetConditionAttribute.ProcessFunction(o));
            ConnectionServiceConditionAttribute.ProcessFunction(stack, PcitureFactoryConditionAttribute.ProcessFunction(o));
            DeviceAttributeConditionAttribute.ProcessFunction(stack, ContextServiceConditionAttribute.ProcessFunction(o));
            MenuItemEditorConditionAttribute.ProcessFunction(stack, PackageProviderConditionAttribute.ProcessFunction(o));
            SolutionDesignerConditionAttribute.ProcessFunction(stack, DockingPaneDictionaryConditionAttribute.ProcessFunction(o));
            DeviceTypeConditionAttribute.ProcessFunction(stack, ControlFactoryConditionAttribute.ProcessFunction(o));
            TextFileInvokerConditionAttribute.ProcessFunction(stack, AssemblyManagerConditionAttribute.ProcessFunction(o));

            ((VALMEBEX.Dynamic)e).ClearClient(AssistantStreamConditionAttribute.QuoteSymbol(stack), (object)stack);
            ((VALMEBEX.Dynamic)e).ClearClient(stack.QuoteSymbol, (object)stack);
            ((VALMEBEX.Dynamic)group).ClearClient(NetworkStack.HideForm, (object)stack);

            // The channel array's size and its two slot indexes all come from StreamCollection
            // lookups. Only the two filled slots hold the same keys that were stored on the
            // client, so an event's Channel can be mapped back to this stack.
            string[] channels = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(33604));
            channels[StreamCollection.ProcessFunction(33608)] = AssistantStreamConditionAttribute.QuoteSymbol(stack);
            channels[StreamCollection.ProcessFunction(33612)] = stack.QuoteSymbol;

            // The value from ToolboxLoader.ProcessFunction(76076) is passed both here and to
            // ActivatorOptionsConditionAttribute. HandleOptionsTree, HandleActionProvider and
            // HandleServerConverter check an event's user nickname against this same value.
            JoinArgs args = new JoinArgs(channels, ToolboxLoader.ProcessFunction(76076));
            VectorHelperConditionAttribute.ProcessFunction(args, stack.PeerId);
            ActivatorOptionsConditionAttribute.ProcessFunction(args, ToolboxLoader.ProcessFunction(76076));
            ViewResolverConditionAttribute.ProcessFunction(args, FileSerializerConditionAttribute.ProcessFunction(o));
            StoreSetConditionAttribute.ProcessFunction(args, MenuItemListConditionAttribute.ProcessFunction(o));
            // These five callbacks are created fresh on every join and are never removed one by
            // one. Only the server-service and method-site handlers are added and removed on the
            // conference, which is why they use the cached static instances.
            ContextStreamConditionAttribute.ProcessFunction(args, new Callback<TemplateSettings>(HandleTemplateSettings));
            TemplateSetConditionAttribute.ProcessFunction(args, new Callback<DialogEditor>(HandleDialogEditor));
            DatabaseDesignerConditionAttribute.ProcessFunction(args, new Callback<OptionsTree>(HandleOptionsTree));
            AssistantProviderConditionAttribute.ProcessFunction(args, new Callback<ActionProvider>(HandleActionProvider));
            DeviceFactoryConditionAttribute.ProcessFunction(args, new Callback<ServerConverter>(HandleServerConverter));
            PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(o));
            // Extension data from the caller's args is copied onto the JoinArgs before the call,
            // so it travels with the join request.
            args.ClearClient((VALMEBEX.WebSync.Extensible)o);
            return PresenceClientExtensions.Join(e, args);
        }

        /// <summary>
        /// Runs for ServerService events raised on the conference. It finds the stack through the
        /// conference's HideForm key, not through a channel, and forwards two values taken from the
        /// event to stack.ProcessFunction.
        /// </summary>
        static void HandleServerService(ServerService e)
        {
            Conference group = LineToken.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)group).ClearClient(NetworkStack.HideForm));
            if (stack != null)
            {
                // The first argument is taken from ConnectionList.ProcessFunction(e) and then
                // QueueManagerConditionAttribute. HandleMethodSite builds its first argument the
                // same way and differs only in the second.
                stack.ProcessFunction(QueueManagerConditionAttribute.ProcessFunction(ConnectionList.ProcessFunction(e)), SymbolProviderConditionAttribute.ProcessFunction(e));
                return;
            }

            // A null stack means the conference no longer holds the HideForm entry, or never held
            // it, so the event is only logged.
            LogManager.Error(ToolboxLoader.ProcessFunction(76113));
        }

        /// <summary>
        /// Mirrors HandleServerService for MethodSite events. It uses the same conference lookup
        /// and the same first argument, and takes its second argument from
        /// GroupInfoConditionAttribute instead.
        /// </summary>
        static void HandleMethodSite(MethodSite e)
        {
            Conference group = LineToken.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)group).ClearClient(NetworkStack.HideForm));
            if (stack != null)
            {
                stack.ProcessFunction(QueueManagerConditionAttribute.ProcessFunction(ConnectionList.ProcessFunction(e)), GroupInfoConditionAttribute.ProcessFunction(e));
                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(76443));
        }

        /// <summary>
        /// Runs when the Join call reports its result. It looks the stack up by the event's
        /// channel, calls bgj with the three keys JoinConference stored, raises the caller's
        /// callbacks, and only then resets the stack's conference reference.
        /// </summary>
        static void HandleDialogEditor(DialogEditor e)
        {
            SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(e.Channel));
            if (stack != null)
            {
                // Each of the three keys is passed once: the two client keys on the object
                // WindowProviderConditionAttribute gives, and HideForm on the object
                // NetworkSettingsConditionAttribute gives.
                WindowProviderConditionAttribute.QuoteSymbol(stack).bgj(AssistantStreamConditionAttribute.QuoteSymbol(stack));
                WindowProviderConditionAttribute.QuoteSymbol(stack).bgj(stack.QuoteSymbol);
                NetworkSettingsConditionAttribute.ProcessFunction(stack).bgj(NetworkStack.HideForm);
                // RaiseDialogEditor runs before the setter call below, so the caller's callbacks
                // still see the stack with the conference attached.
                RaiseDialogEditor(stack, e);
                // This is the same setter that attached the conference in JoinConference, now
                // called with ToolbarProviderActionInfo.lastName.
                StoreSiteConditionAttribute.ProcessFunction(stack, ToolbarProviderActionInfo.lastName);
                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(76759));
        }

        /// <summary>
        /// Runs when the Join call reports success, and may run more than once for the same stack,
        /// since the event has an IsRejoin flag. The handlers are removed before they are added so
        /// that repeated runs leave one subscription of each rather than stacking duplicates.
        /// </summary>
        static void HandleTemplateSettings(TemplateSettings e)
        {
            SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(e.Channel));
            if (stack != null)
            {
                // Removal only matches when the same delegate instance was added earlier. That is
                // why the static cached callbacks are used here and not new Callback objects.
                NetworkSettingsConditionAttribute.ProcessFunction(stack).remove_ClearClient(serverServiceCallback);
                NetworkSettingsConditionAttribute.ProcessFunction(stack).remove_ClearClient(methodSiteCallback);
                NetworkSettingsConditionAttribute.ProcessFunction(stack).add_ClearClient(serverServiceCallback);
                NetworkSettingsConditionAttribute.ProcessFunction(stack).add_ClearClient(methodSiteCallback);
                // The subscriptions are set up before the caller is told about the join, so
                // conference events that arrive during or after the caller's callback already
                // reach HandleServerService and HandleMethodSite.
                RaiseTemplateSettings(stack, e);
                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(77101));
        }

        /// <summary>
        /// Sorts incoming messages into cases. A message on the first stored channel key goes
        /// straight to the caller. A message whose sender nickname passes the check against the
        /// join value is handled here when its ExtensionValue matches GenerateFile or RemoveServer.
        /// Every other message is passed to the caller.
        /// </summary>
        static void HandleOptionsTree(OptionsTree e)
        {
            SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(((SubscribeReceiveArgs)e).ConnectionName));
            if (stack != null)
            {
                // The first key is one of the two channels subscribed in JoinConference. Messages
                // on it are always raised to the caller and never handled internally.
                if (StubLayout.ProcessFunction(((SubscribeReceiveArgs)e).ConnectionName, AssistantStreamConditionAttribute.QuoteSymbol(stack)))
                {
                    RaiseOptionsTree(stack, e);
                    return;
                }

                if (StubLayout.ProcessFunction(e.Client.UserNickname, ToolboxLoader.ProcessFunction(76076)))
                {
                    // For GenerateFile, DataJson is parsed into an AddinTable. When
                    // ResourceQueue.ProcessFunction accepts the table, the caller's notify handler
                    // must approve it through TryNotify before the group receives it. Otherwise
                    // the table goes to the group without asking the caller.
                    if (StubLayout.ProcessFunction(((ActivityStream)e).ExtensionValue, NetworkStack.GenerateFile))
                    {
                        string channel = e.Client.UserId;
                        Dictionary<string, VALMEBEX.WebSync.Record> records = e.Client.BoundRecords;
                        AddinTable table = AddinTable.QuoteSymbol(((ActivityStream)e).DataJson);
                        if (ResourceQueue.ProcessFunction(table))
                        {
                            // The flag passed to TryNotify comes from
                            // StreamCollection.ProcessFunction(33616) and is true when that lookup
                            // is non-zero. HandleActionProvider passes a different lookup, 33620.
                            if (TryNotify(stack, (MenuHelper)e, channel, records, StreamCollection.ProcessFunction(33616) != 0))
                            {
                                NetworkSettingsConditionAttribute.ProcessFunction(stack).ClearClient(table, channel, (object)records);
                                return;
                            }

                            // A rejected notification ends here with only a debug log, and the
                            // table is not forwarded.
                            LogManager.Debug(ToolboxLoader.ProcessFunction(77427));
                            return;
                        }

                        NetworkSettingsConditionAttribute.ProcessFunction(stack).ClearClient(table, channel, (object)records);
                        return;
                    }

                    if (StubLayout.ProcessFunction(((ActivityStream)e).ExtensionValue, NetworkStack.RemoveServer))
                    {
                        // For RemoveServer, DataJson is converted through
                        // BuilderCollection.QuoteSymbol and passed to the group together with the
                        // sender's user id. No TryNotify check runs on this path.
                        NetworkSettingsConditionAttribute.ProcessFunction(stack).ClearClient(BuilderCollection.QuoteSymbol(((ActivityStream)e).DataJson), e.Client.UserId);
                        return;
                    }

                    // A message from the matching nickname whose ExtensionValue matches neither
                    // GenerateFile nor RemoveServer is not handled here and goes to the caller
                    // unchanged.
                    RaiseOptionsTree(stack, e);
                    return;
                }

                RaiseOptionsTree(stack, e);
                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(77619));
        }

        /// <summary>
        /// Runs for ActionProvider events. Only events whose sender nickname passes the check
        /// against the join value do any work. A missing stack returns without a log, while a
        /// nickname that fails the check reaches the error log at the end.
        /// </summary>
        static void HandleActionProvider(ActionProvider e)
        {
            if (StubLayout.ProcessFunction(e.FileContext.UserNickname, ToolboxLoader.ProcessFunction(76076)))
            {
                SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
                NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(((ClientQueue)e).Channel));
                if (stack != null)
                {
                    string channel = e.FileContext.UserId;
                    SubscribedClient factory = ((ClientQueue)e).SubscribedClient;
                    // The records come from the event's subscribed client through
                    // TreeNodeEditorConditionAttribute. They are passed unchanged both to
                    // TryNotify and to the group call, so the caller approves exactly what is
                    // forwarded.
                    Dictionary<string, VALMEBEX.WebSync.Record> records = TreeNodeEditorConditionAttribute.ProcessFunction(factory);
                    if (TryNotify(stack, (MenuHelper)e, channel, records, StreamCollection.ProcessFunction(33620) != 0))
                    {
                        // After approval, the group receives the sender's user id, the records and
                        // a value read from the stack through ServerSettingsConditionAttribute.
                        NetworkSettingsConditionAttribute.ProcessFunction(stack).ClearClient(channel, (object)records, ServerSettingsConditionAttribute.ProcessFunction(stack));
                        return;
                    }

                    LogManager.Debug(ToolboxLoader.ProcessFunction(77925));
                }

                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(78131));
        }

        /// <summary>
        /// Runs for ServerConverter events. It needs the nickname check, a stack found by channel
        /// and DeploymentTypeConditionAttribute returning true for that stack before it passes the
        /// sender's user id and a fixed message to the group. Otherwise it does nothing.
        /// </summary>
        static void HandleServerConverter(ServerConverter e)
        {
            if (StubLayout.ProcessFunction(e.FileContext.UserNickname, ToolboxLoader.ProcessFunction(76076)))
            {
                SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
                NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(((ServerSet)e).Channel));
                if (stack != null && DeploymentTypeConditionAttribute.ProcessFunction(stack))
                {
                    NetworkSettingsConditionAttribute.ProcessFunction(stack).ClearClient(e.FileContext.UserId, ToolboxLoader.ProcessFunction(78465));
                }

                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(78550));
        }

        /// <summary>
        /// Has two paths. When no stack is stored for the channel, no Leave request is sent: the
        /// caller's completion callbacks are raised at once through a temporary stack. Otherwise
        /// the stored stack gets the leave callbacks and the presence-layer Leave is called.
        /// </summary>
        public static SignallingClient LeaveConference(this SignallingClient e, LeaveConferenceArgs o)
        {
            string channel = CommandConditionAttribute.ProcessFunction(o);
            // Uses the same channel check and message as JoinConference, and throws before any
            // lookup.
            if (BuilderLayout.ProcessFunction(channel))
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(75954));
            }

            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)e).ClearClient(channel));
            if (stack == null)
            {
                // The AssemblyProvider built here stands in for the event that Leave would have
                // raised. It carries the client and the caller's extension data, so
                // RaiseAssemblyProvider can fill in the callback arguments as usual.
                AssemblyProvider providerArgs = new AssemblyProvider();
                EditorScopeConditionAttribute.ProcessFunction(providerArgs, e);
                PackageSite.ProcessFunction(providerArgs, DeviceContext.ProcessFunction(o));
                providerArgs.ClearClient((VALMEBEX.WebSync.Extensible)o);

                // The temporary stack gets only the client, the channel and three callback values
                // from the leave args, set by the same setters as in the normal path below. It is
                // never stored on the client, and unlike the normal path it does not get the
                // AssistantResolverConditionAttribute value.
                NetworkStack pending = new NetworkStack();
                GroupConditionAttribute.ProcessFunction(pending, e);
                ImageContextConditionAttribute.ProcessFunction(pending, channel);
                QueueDesignerConditionAttribute.ProcessFunction(pending, TemplateQueueConditionAttribute.ProcessFunction(o));
                ActionDictionaryConditionAttribute.ProcessFunction(pending, PackageLoaderConditionAttribute.ProcessFunction(o));
                BookmarkProviderConditionAttribute.ProcessFunction(pending, TextFileAttributeConditionAttribute.ProcessFunction(o));
                RaiseAssemblyProvider(pending, providerArgs);
                // The client is returned unchanged, just as the Leave call would return it, so
                // chained calls work on both paths.
                return e;
            }

            // These setters write onto the stack stored at join time. The leave callbacks
            // therefore sit beside the join-time values, and the handlers below read them from
            // there.
            IconDictionaryConditionAttribute.ProcessFunction(stack, AssistantResolverConditionAttribute.ProcessFunction(o));
            QueueDesignerConditionAttribute.ProcessFunction(stack, TemplateQueueConditionAttribute.ProcessFunction(o));
            ActionDictionaryConditionAttribute.ProcessFunction(stack, PackageLoaderConditionAttribute.ProcessFunction(o));
            BookmarkProviderConditionAttribute.ProcessFunction(stack, TextFileAttributeConditionAttribute.ProcessFunction(o));

            // The channel array is built the same way as in JoinConference, from its own
            // StreamCollection lookups, so Leave covers the same two channel keys that Join
            // subscribed.
            string[] channels = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(33624));
            channels[StreamCollection.ProcessFunction(33628)] = AssistantStreamConditionAttribute.QuoteSymbol(stack);
            channels[StreamCollection.ProcessFunction(33632)] = stack.QuoteSymbol;

            LeaveArgs designerArgs = new LeaveArgs(channels, ToolboxLoader.ProcessFunction(76076));
            ViewResolverConditionAttribute.ProcessFunction(designerArgs, FileSerializerConditionAttribute.ProcessFunction(o));
            StoreSetConditionAttribute.ProcessFunction(designerArgs, MenuItemListConditionAttribute.ProcessFunction(o));
            // HandleAssemblyProvider does the teardown when Leave succeeds, and
            // HandleGroupProvider reports failure. Both find the stack again by the event's
            // channel.
            PartitionSettingsConditionAttribute.ProcessFunction(designerArgs, new Callback<AssemblyProvider>(HandleAssemblyProvider));
            PcitureAttributeConditionAttribute.ProcessFunction(designerArgs, new Callback<GroupProvider>(HandleGroupProvider));
            PackageSite.ProcessFunction(designerArgs, DeviceContext.ProcessFunction(o));
            designerArgs.ClearClient((VALMEBEX.WebSync.Extensible)o);
            return PresenceClientExtensions.Leave(e, designerArgs);
        }

        /// <summary>
        /// Runs when Leave fails. It only raises the caller's callbacks and leaves the stored keys
        /// and subscriptions in place, so the stack can still be found afterwards.
        /// </summary>
        static void HandleGroupProvider(GroupProvider e)
        {
            SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(e.Channel));
            if (stack != null)
            {
                RaiseGroupProvider(stack, e);
                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(78884));
        }

        /// <summary>
        /// Runs when Leave succeeds and reverses JoinConference and HandleTemplateSettings. It
        /// unsubscribes the cached handlers, calls bgj with the three keys, and then raises the
        /// caller's callbacks.
        /// </summary>
        static void HandleAssemblyProvider(AssemblyProvider e)
        {
            SignallingClient client = PaneConditionAttribute.ProcessFunction(e);
            NetworkStack stack = XmlFileScopeActionInfo.ProcessFunction(((VALMEBEX.Dynamic)client).ClearClient(e.Channel));
            if (stack != null)
            {
                // The removal comes first, so no ServerService or MethodSite event reaches the
                // handlers while the stack is being taken apart.
                NetworkSettingsConditionAttribute.ProcessFunction(stack).remove_ClearClient(methodSiteCallback);
                NetworkSettingsConditionAttribute.ProcessFunction(stack).remove_ClearClient(serverServiceCallback);
                WindowProviderConditionAttribute.QuoteSymbol(stack).bgj(AssistantStreamConditionAttribute.QuoteSymbol(stack));
                WindowProviderConditionAttribute.QuoteSymbol(stack).bgj(stack.QuoteSymbol);
                NetworkSettingsConditionAttribute.ProcessFunction(stack).bgj(NetworkStack.HideForm);
                // When DeploymentEditorConditionAttribute returns true for this stack, UnlinkAll
                // is called on the group with a fixed value from ToolboxLoader.
                if (DeploymentEditorConditionAttribute.ProcessFunction(stack))
                {
                    NetworkSettingsConditionAttribute.ProcessFunction(stack).UnlinkAll(ToolboxLoader.ProcessFunction(79228));
                }

                RaiseAssemblyProvider(stack, e);
                // As in HandleDialogEditor, the conference reference is replaced only after the
                // caller's callbacks have run.
                StoreSiteConditionAttribute.ProcessFunction(stack, ToolbarProviderActionInfo.lastName);
                return;
            }

            LogManager.Error(ToolboxLoader.ProcessFunction(79311));
        }

        /// <summary>
        /// Asks the caller's notify handler, if one is set on the stack, whether a message may be
        /// forwarded, and returns its answer. With no handler it returns a fixed default, true when
        /// StreamCollection.ProcessFunction(33636) is non-zero.
        /// </summary>
        static bool TryNotify(NetworkStack stack, MenuHelper message, string channel, Dictionary<string, VALMEBEX.WebSync.Record> records, bool flag)
        {
            SymbolAttribute handler = PackageStreamConditionAttribute.ProcessFunction(stack);
            if (handler != null)
            {
                EditorEventArgs args = new EditorEventArgs();
                // The sender's user id and records are wrapped in a DialogType, which the handler
                // receives together with the client, the message date and the extension data
                // copied from the message.
                args.lastName = new DialogType(channel, records);
                args.avn = flag;
                EditorScopeConditionAttribute.ProcessFunction(args, PaneConditionAttribute.ProcessFunction(message));
                args.Date = message.Date;
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(message));
                args.ClearClient((VALMEBEX.WebSync.Extensible)message);
                return PageManagerConditionAttribute.ProcessFunction(handler, args);
            }

            return StreamCollection.ProcessFunction(33636) != 0;
        }

        /// <summary>
        /// Turns an OptionsTree message into a TextFileType for the caller's message callback. The
        /// name, JSON text, raw bytes and Bitmaps are copied from the message. When no callback is
        /// set on the stack it does nothing.
        /// </summary>
        static void RaiseOptionsTree(NetworkStack stack, OptionsTree tree)
        {
            Callback<TextFileType> callback = ClientTreeConditionAttribute.ProcessFunction(stack);
            if (callback != null)
            {
                string name = ((SubscribeReceiveArgs)tree).ConnectionName;
                string text = ((ActivityStream)tree).DataJson;
                byte[] data = ((ActivityStream)tree).Data;
                ConnectionType bitmap = ((ActivityStream)tree).Bitmaps;
                TextFileType args = new TextFileType(name, text, data, bitmap, IconConditionAttribute.ProcessFunction(tree));
                string channel = tree.Client.UserId;
                PublishingClient info = ((SubscribeReceiveArgs)tree).PublishingClient;
                // The publisher details come from the message's PublishingClient through
                // FormFactoryConditionAttribute. TryNotify instead gets records from the bound
                // client or the subscribed client.
                args.lastName = new DialogType(channel, FormFactoryConditionAttribute.ProcessFunction(info));
                EditorScopeConditionAttribute.ProcessFunction(args, PaneConditionAttribute.ProcessFunction(tree));
                args.Date = ((ConnectionStream)tree).Date;
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(tree));
                args.ClearClient((VALMEBEX.WebSync.Extensible)tree);
                // Unlike the other Raise methods, this call has no try/catch, so an exception from
                // the caller's callback goes up through HandleOptionsTree.
                DirectoryOptionsConditionAttribute.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// Raises two independent callbacks: the join-success callback, which gets the first key,
        /// the client list and IsRejoin, and the callback that gets IsRejoin alone. Each is skipped
        /// when null and has its own try/catch, so a failure in the first does not stop the second.
        /// </summary>
        static void RaiseTemplateSettings(NetworkStack stack, TemplateSettings settings)
        {
            Callback<EditorService> callback = StubStackConditionAttribute.ProcessFunction(stack);
            if (callback != null)
            {
                EditorService args = new EditorService();
                args.lastName = AssistantStreamConditionAttribute.QuoteSymbol(stack);
                args.avp = settings.Clients;
                args.avq = settings.IsRejoin;
                EditorScopeConditionAttribute.ProcessFunction(args, PaneConditionAttribute.ProcessFunction(settings));
                args.Date = ((ConnectionStream)settings).Date;
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(settings));
                args.ClearClient((VALMEBEX.WebSync.Extensible)settings);
                try
                {
                    ToolbarScopeConditionAttribute.ProcessFunction(callback, args);
                }
                catch (Exception ex)
                {
                    // The exception is first offered to the client's ClearClient(Exception). Only
                    // when that returns false is it passed to QueueCollection.ProcessFunction with
                    // a fixed message, so it is not lost silently.
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(settings)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79633));
                    }
                }
            }

            // RaiseDialogEditor uses the same getter, so this callback fires both when the join
            // succeeds and when it fails, with IsRejoin telling the caller which join it was.
            Callback<AssistantInvoker> invokerCallback = DialogSiteConditionAttribute.ProcessFunction(stack);
            if (invokerCallback != null)
            {
                AssistantInvoker invokerArgs = new AssistantInvoker();
                invokerArgs.lastName = settings.IsRejoin;
                EditorScopeConditionAttribute.ProcessFunction(invokerArgs, PaneConditionAttribute.ProcessFunction(settings));
                invokerArgs.Date = ((ConnectionStream)settings).Date;
                PackageSite.ProcessFunction(invokerArgs, DeviceContext.ProcessFunction(settings));
                invokerArgs.ClearClient((VALMEBEX.WebSync.Extensible)settings);
                try
                {
                    ServerStackConditionAttribute.ProcessFunction(invokerCallback, invokerArgs);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(settings)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79688));
                    }
                }
            }
        }

        /// <summary>
        /// Raises the join-failure callback and then the IsRejoin-only callback, each guarded as in
        /// RaiseTemplateSettings. One value is copied both into the callback arguments and back out
        /// of them again.
        /// </summary>
        static void RaiseDialogEditor(NetworkStack stack, DialogEditor editor)
        {
            Callback<OutlineList> callback = ConditionStackConditionAttribute.ProcessFunction(stack);
            if (callback != null)
            {
                OutlineList args = new OutlineList();
                args.lastName = AssistantStreamConditionAttribute.QuoteSymbol(stack);
                args.avo = editor.IsRejoin;
                // The value read from the event through ViewEditorConditionAttribute is copied
                // into args before the callback runs.
                BookmarkSerializer.ProcessFunction(args, ViewEditorConditionAttribute.ProcessFunction(editor));
                EditorScopeConditionAttribute.ProcessFunction(args, PaneConditionAttribute.ProcessFunction(editor));
                PcitureStackConditionAttribute.ProcessFunction(args, ActivitySiteConditionAttribute.ProcessFunction(editor));
                args.Date = ((ConnectionStream)editor).Date;
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(editor));
                args.ClearClient((VALMEBEX.WebSync.Extensible)editor);
                try
                {
                    EditorTableConditionAttribute.ProcessFunction(callback, args);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(editor)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79745));
                    }
                }

                // After the callback, whatever value args holds is written back onto the library
                // event, even if the callback threw. A change the caller makes in the callback
                // therefore reaches the event.
                BookmarkSerializer.ProcessFunction(editor, ViewEditorConditionAttribute.ProcessFunction(args));
            }

            Callback<AssistantInvoker> invokerCallback = DialogSiteConditionAttribute.ProcessFunction(stack);
            if (invokerCallback != null)
            {
                AssistantInvoker invokerArgs = new AssistantInvoker();
                invokerArgs.lastName = editor.IsRejoin;
                EditorScopeConditionAttribute.ProcessFunction(invokerArgs, PaneConditionAttribute.ProcessFunction(editor));
                invokerArgs.Date = ((ConnectionStream)editor).Date;
                PackageSite.ProcessFunction(invokerArgs, DeviceContext.ProcessFunction(editor));
                invokerArgs.ClearClient((VALMEBEX.WebSync.Extensible)editor);
                try
                {
                    ServerStackConditionAttribute.ProcessFunction(invokerCallback, invokerArgs);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(editor)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79688));
                    }
                }
            }
        }

        /// <summary>
        /// Raises the leave-success callback and then the completion callback. It is called both
        /// from HandleAssemblyProvider and from the no-stack path of LeaveConference, and each
        /// callback is skipped when null and guarded on its own.
        /// </summary>
        static void RaiseAssemblyProvider(NetworkStack stack, AssemblyProvider provider)
        {
            Callback<StoreManager> callback = ConfigServiceConditionAttribute.ProcessFunction(stack);
            if (callback != null)
            {
                StoreManager args = new StoreManager();
                args.lastName = AssistantStreamConditionAttribute.QuoteSymbol(stack);
                EditorScopeConditionAttribute.ProcessFunction(args, PaneConditionAttribute.ProcessFunction(provider));
                args.Date = ((ConnectionStream)provider).Date;
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(provider));
                args.ClearClient((VALMEBEX.WebSync.Extensible)provider);
                try
                {
                    ToolboxInfoConditionAttribute.ProcessFunction(callback, args);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(provider)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79800));
                    }
                }
            }

            // RaiseGroupProvider reads the same completion callback, so it fires after a leave
            // whether it succeeded or failed.
            Callback<LineCollection> completeCallback = CommandFactoryConditionAttribute.ProcessFunction(stack);
            if (completeCallback != null)
            {
                LineCollection completeArgs = new LineCollection();
                EditorScopeConditionAttribute.ProcessFunction(completeArgs, PaneConditionAttribute.ProcessFunction(provider));
                completeArgs.Date = ((ConnectionStream)provider).Date;
                PackageSite.ProcessFunction(completeArgs, DeviceContext.ProcessFunction(provider));
                completeArgs.ClearClient((VALMEBEX.WebSync.Extensible)provider);
                try
                {
                    FormOptionsConditionAttribute.ProcessFunction(completeCallback, completeArgs);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(provider)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79857));
                    }
                }
            }
        }

        /// <summary>
        /// Raises the leave-failure callback with the same write-back of the
        /// ViewEditorConditionAttribute value as RaiseDialogEditor, then the shared completion
        /// callback. Each callback is guarded on its own.
        /// </summary>
        static void RaiseGroupProvider(NetworkStack stack, GroupProvider provider)
        {
            Callback<ConfigInfo> callback = AspectSetConditionAttribute.ProcessFunction(stack);
            if (callback != null)
            {
                ConfigInfo args = new ConfigInfo();
                args.lastName = AssistantStreamConditionAttribute.QuoteSymbol(stack);
                BookmarkSerializer.ProcessFunction(args, ViewEditorConditionAttribute.ProcessFunction(provider));
                EditorScopeConditionAttribute.ProcessFunction(args, PaneConditionAttribute.ProcessFunction(provider));
                PcitureStackConditionAttribute.ProcessFunction(args, ActivitySiteConditionAttribute.ProcessFunction(provider));
                args.Date = ((ConnectionStream)provider).Date;
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(provider));
                args.ClearClient((VALMEBEX.WebSync.Extensible)provider);
                try
                {
                    ViewFactoryConditionAttribute.ProcessFunction(callback, args);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(provider)).ClearClient(ex))
                    {
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79916));
                    }
                }

                // As in RaiseDialogEditor, the value is copied from args back onto the provider
                // event after the callback, including when the callback threw.
                BookmarkSerializer.ProcessFunction(provider, ViewEditorConditionAttribute.ProcessFunction(args));
            }

            Callback<LineCollection> completeCallback = CommandFactoryConditionAttribute.ProcessFunction(stack);
            if (completeCallback != null)
            {
                LineCollection completeArgs = new LineCollection();
                EditorScopeConditionAttribute.ProcessFunction(completeArgs, PaneConditionAttribute.ProcessFunction(provider));
                completeArgs.Date = ((ConnectionStream)provider).Date;
                PackageSite.ProcessFunction(completeArgs, DeviceContext.ProcessFunction(provider));
                completeArgs.ClearClient((VALMEBEX.WebSync.Extensible)provider);
                try
                {
                    FormOptionsConditionAttribute.ProcessFunction(completeCallback, completeArgs);
                }
                catch (Exception ex)
                {
                    if (!((SignallingClientBase)PaneConditionAttribute.ProcessFunction(provider)).ClearClient(ex))
                    {
                        // The completion callback uses the same fallback message lookup, 79857, as
                        // RaiseAssemblyProvider, so a failure in it is reported the same way on
                        // both leave outcomes.
                        QueueCollection.ProcessFunction(ex, ToolboxLoader.ProcessFunction(79857));
                    }
                }
            }
        }
    }
}
