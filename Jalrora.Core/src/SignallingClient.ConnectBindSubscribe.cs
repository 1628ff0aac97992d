/*
 * Handles the server's replies to connect, disconnect and unbind, and provides the public
 * Disconnect, Bind, Unbind and Subscribe calls that check their arguments before passing them on.
 * A connect reply either picks a connection type and completes the connection, or works out
 * whether to retry and after what delay. On success, the client first resends the saved binds and
 * subscriptions. It then either opens a stream through ViewManager or finishes at once through
 * PaneCaption, and the stream callbacks lead back to the same completion step. Shared tables and
 * flags are only changed while holding the lock on a matching object (nameDisposed, bcc, bcg, bci,
 * windowEnabled or sessionCollection). Each lock is released in a finally block only when its
 * lockTaken flag was set.
 */
using System;
using System.Collections.Generic;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    public sealed partial class SignallingClient : SignallingClientBase
    {
        /// <summary>
        /// Handles the connect reply. It raises the CommandService notification first, then takes
        /// either the success path (choosing bct and resending pending work) or the failure path
        /// (retry decision and reconnect scheduling).
        /// </summary>
        private void RegisterPath(RequestResult e)
        {
            var pciLibrary = e.ClearClient(bff);
            ConnectArgs context = ContextActionInfo.ProcessFunction(pciLibrary);

            CommandService commandService = new CommandService();
            PathCollectionConditionAttribute.ProcessFunction(commandService, context);
            this.ClearClient<CommandService>(bef, commandService, ToolboxLoader.ProcessFunction(83647), e);

            // This branch runs only while no error is attached to e. It reads the ids and the
            // stream value from e.Response and then chooses a connection type.
            if (LineTokenConditionAttribute.QuoteSymbol(e) == null)
            {
                Guid? firstId = BitmapLayoutConditionAttribute.ProcessFunction(e.Response);
                SymbolEditorConditionAttribute.ProcessFunction(this, BuilderTable.ProcessFunction(ref firstId));
                Guid? secondId = DirectoryEventArgsConditionAttribute.ProcessFunction(e.Response);
                if (NetworkInfo.ProcessFunction(ref secondId))
                    ProjectSiteConditionAttribute.ProcessFunction(this, BuilderTable.ProcessFunction(ref secondId));
                int? clientBox = StubLoaderConditionAttribute.ProcessFunction(e.Response);
                // When the response carries no value, a fixed default is stored instead, so the
                // setter always runs.
                if (PathStream.ProcessFunction(ref clientBox))
                    ComponentResolverConditionAttribute.ProcessFunction(this, SelectionContext.ProcessFunction(ref clientBox));
                else
                    ComponentResolverConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34536));
                int num1 = StreamCollection.ProcessFunction(34540);
                ConnectionType[] bitmapStackArray = LineEventArgsConditionAttribute.ProcessFunction(e.Response);
                int index1 = StreamCollection.ProcessFunction(34544);

                ConnectionType bitmapStack;
                int index2;
                // For every connection type the server offers, finds that type's position in bcs
                // and keeps the lowest position seen, so bcs order works as a preference order.
                // Example, if num1 starts above every index: bcs = [A, B, C] and the reply offers
                // [C, B]; C is found at 2 and num1 becomes 2, then B is found at 1 and num1
                // becomes 1, so bct ends as B.
                while (index1 < (int) EditorSerializerActionInfo.ProcessFunction(bitmapStackArray))
                {
                    bitmapStack = bitmapStackArray[index1];
                    index2 = StreamCollection.ProcessFunction(34548);
                    while (index2 < (int) EditorSerializerActionInfo.ProcessFunction(bcs))
                    {
                        if (this.bcs[index2] == bitmapStack)
                        {
                            // The inner loop stops at the first match in bcs. A match at a higher
                            // position than the current best leaves num1 unchanged.
                            if (index2 >= num1)
                                break;
                            num1 = index2;
                            break;
                        }
                        index2 += StreamCollection.ProcessFunction(34552);
                    }
                    index1 += StreamCollection.ProcessFunction(34556);
                }
                // If no offered type was found in bcs, num1 falls outside this range. An exception
                // is then attached to e instead of setting bct.
                if (num1 >= StreamCollection.ProcessFunction(34560) && num1 <= (int) EditorSerializerActionInfo.ProcessFunction(bcs))
                    this.bct = this.bcs[num1];
                else
                    ActionManagerConditionAttribute.ProcessFunction(e, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(83707)));
            }

            if (LineTokenConditionAttribute.QuoteSymbol(e) != null)
            {
                // The flag on this is changed only while holding the lock on nameDisposed, the
                // same lock used on the success path and in ProcessPciture.
                bool lockTaken1 = StreamCollection.ProcessFunction(34564) != 0;

                object obj1 = (object) default;
                try
                {
                    object local = this.nameDisposed;
                    obj1 = (object) local;
                    ToolbarList.ProcessFunction(local, ref lockTaken1);
                    ActivityEventArgsConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34568) != 0);
                }
                finally
                {
                    if (lockTaken1)
                    {
                        TemplateStack.ProcessFunction(obj1);
                    }
                }

                bool retry = StreamCollection.ProcessFunction(34572) != 0;
                PackageToken reason = AssemblyAttributeConditionAttribute.ProcessFunction(context);
                switch ((int) reason - StreamCollection.ProcessFunction(34576))
                {
                    case 0:
                        retry = StreamCollection.ProcessFunction(34580) != 0;
                        break;
                    case 1:
                        int attempts = e.ErrorCode;
                        if (attempts >= StreamCollection.ProcessFunction(34584))
                        {
                            int limit = e.ErrorCode;
                            retry = limit > StreamCollection.ProcessFunction(34588);
                        }
                        else
                        {
                            retry = StreamCollection.ProcessFunction(34592) != 0;
                        }
                        break;
                }
                // The overload taking the current decision may override it, so only its return
                // value counts from here on.
                retry = this.ClearClient(context, e, retry);
                EnableEmulator(context, e);

                // The Store notification is raised whether or not a retry follows.
                Store store = new Store();
                ControlTokenConditionAttribute.ProcessFunction(store, context);
                this.RegisterPath<Store>(beg, store, ToolboxLoader.ProcessFunction(83682), e);
                if (!retry)
                    return;

                // The delay starts at a fixed default. When context supplies a backoff object, the
                // delay is computed from the attempt count (captionLength plus a step) and the
                // previous delay (nameHeader). Both fields are updated in ClearClient(ConnectArgs,
                // int).
                int delay = StreamCollection.ProcessFunction(34596);
                if (ConfigAttributeConditionAttribute.ProcessFunction(context) != null)
                {
                    StoreEventArgs backoff = ConfigAttributeConditionAttribute.ProcessFunction(context);
                    OptionsTable optionsTable = new OptionsTable();
                    ActionTableConditionAttribute.ProcessFunction(optionsTable, captionLength + StreamCollection.ProcessFunction(34600));
                    SelectionStreamConditionAttribute.ProcessFunction(optionsTable, nameHeader);
                    delay = NodeStackConditionAttribute.ProcessFunction(backoff, optionsTable);
                }
                // A delay above the threshold is not waited for here. The context and delay are
                // packed into a DatabaseStream and handed to ImageCollection together with a
                // callback to RegisterPath(object). Otherwise the reconnect starts at once.
                if (delay > StreamCollection.ProcessFunction(34604))
                {
                    Callback<object> callback = new Callback<object>(this.RegisterPath);
                    DatabaseStream databaseStream = new DatabaseStream();
                    ActionStackConditionAttribute.ProcessFunction(databaseStream, context);
                    StoreScopeConditionAttribute.ProcessFunction(databaseStream, delay);
                    ImageCollection.ProcessFunction(callback, delay, databaseStream);
                    return;
                }
                this.ClearClient(context, delay);
                return;
            }

            // Reaching this line means the connection succeeded, so the attempt counter and the
            // last delay are reset. The next failure then starts backoff from the beginning.
            captionLength = StreamCollection.ProcessFunction(34608);
            nameHeader = StreamCollection.ProcessFunction(34612);
            // Under the bcc lock, the entries held in bcd are copied into pending, and bcd, bce
            // and bcf are cleared. Resending below can then refill them without mixing old and new
            // entries.
            List<VALMEBEX.WebSync.Extensible> pending = ContextScopeConditionAttribute.ProcessFunction();
            bool lockTaken2 = StreamCollection.ProcessFunction(34616) != 0;
            object obj2 = (object) default;
            try
            {
                object local = this.bcc;
                obj2 = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken2);
                ConnectionTreeConditionAttribute.ProcessFunction(pending, bcd);
                OptionsEditorConditionAttribute.ProcessFunction(bcd);
                ActionOptionsConditionAttribute.ProcessFunction(bce);
                PathSerializerConditionAttribute.ProcessFunction(bcf);
            }
            finally
            {
                if (lockTaken2)
                {
                    TemplateStack.ProcessFunction(obj2);
                }
            }

            // The count of pending restores is kept in pendingRequests, set before any request is sent, so the
            // completion handling can tell when every restore has finished.
            this.pendingRequests = AddinAttributeConditionAttribute.ProcessFunction(pending);
            // Each saved item is either a BindArgs or a SubscribeArgs. It has two flags set before
            // it goes back through the public Bind or Subscribe. Items of neither type are
            // skipped. The enumerator is disposed in finally even if a resend throws.
            List<VALMEBEX.WebSync.Extensible>.Enumerator enumerator = PaneConverterConditionAttribute.ProcessFunction(pending);
            try
            {
                while (PcitureManagerConditionAttribute.ProcessFunction(ref enumerator))
                {
                    VALMEBEX.WebSync.Extensible item = BitmapLoaderConditionAttribute.ProcessFunction(ref enumerator);
                    BindArgs route = CommandDesignerActionInfo.ProcessFunction(item);
                    if (route != null)
                    {
                        ConfigProviderConditionAttribute.ProcessFunction(route, StreamCollection.ProcessFunction(34620) != 0);
                        MethodHelperConditionAttribute.ProcessFunction(route, StreamCollection.ProcessFunction(34624) != 0);
                        this.Bind(route);
                    }
                    else
                    {
                        SubscribeArgs appPool = RegistryQueueActionInfo.ProcessFunction(item);
                        if (appPool != null)
                        {
                            ConfigProviderConditionAttribute.ProcessFunction(appPool, StreamCollection.ProcessFunction(34628) != 0);
                            NetworkInvokerConditionAttribute.ProcessFunction(appPool, StreamCollection.ProcessFunction(34632) != 0);
                            this.Subscribe(appPool);
                        }
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }

            // Both flags are set together under the nameDisposed lock, after all resends have been
            // started.
            bool lockTaken3 = StreamCollection.ProcessFunction(34636) != 0;
            object buffer = (object) default;
            try
            {
                object local = this.nameDisposed;
                buffer = (object) local;

                ToolbarList.ProcessFunction(local, ref lockTaken3);
                ActivityEventArgsConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34640) != 0);
                ActivityFactoryConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34644) != 0);
            }
            finally
            {
                if (lockTaken3)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }

            // The reply is kept in bcb. PaneCaption and the stream-open handlers later pass it
            // together with bca to RegisterPath(ConnectArgs, RequestResult).
            this.bcb = e;
            // Only for one connection type, and only when the check on this is false, does it try
            // to open a stream. If ViewManager returns false, it falls back to PaneCaption. Every
            // other case finishes through PaneCaption directly.
            if ((int) this.bct == StreamCollection.ProcessFunction(34648) && !PageInfoConditionAttribute.ProcessFunction(this))
            {
                if (!this.ViewManager())
                    this.PaneCaption();
                return;
            }
            this.PaneCaption();
        }

        private void RegisterPath(object e)
        {
            DatabaseStream databaseStream = EditorAttributeActionInfo.ProcessFunction(e);
            this.ClearClient(AspectProviderConditionAttribute.ProcessFunction(databaseStream), SolutionDictionaryConditionAttribute.ProcessFunction(databaseStream));
        }

        /// <summary>
        /// The parameter hides the field with the same name. this.captionLength is the attempt
        /// counter and is stepped, while nameHeader takes the delay passed in.
        /// RegisterPath(RequestResult) reads both values when computing the next backoff.
        /// </summary>
        private void ClearClient(ConnectArgs e, int captionLength)
        {
            this.captionLength += StreamCollection.ProcessFunction(34652);
            nameHeader = captionLength;
            ConfigProviderConditionAttribute.ProcessFunction(e, StreamCollection.ProcessFunction(34656) != 0);

            this.Connect(e);
        }

        /// <summary>
        /// Completes the connection without a stream. It resets bct to a fixed type and replaces
        /// bcw, then finishes with the stored bca and bcb.
        /// </summary>
        private void PaneCaption()
        {
            this.bct = (ConnectionType) StreamCollection.ProcessFunction(34660);
            this.bcw = TemplateType.ProcessFunction();

            this.RegisterPath(this.bca, this.bcb);
        }

        private void ClearClient(ConnectionLoader e)
        {
            bfg = StreamCollection.ProcessFunction(34664) != 0;
            
            this.RegisterPath(this.bca, this.bcb);
        }

        /// <summary>
        /// Callback for a failed stream open. When bfg is set, it tries ViewManager again and falls
        /// back to PaneCaption only if that returns false. When bfg is not set, it goes straight to
        /// PaneCaption.
        /// </summary>
        private void ClearClient(MethodProvider e)
        {
            if (bfg)
            {
                if (ViewManager())
                    return;
                PaneCaption();
            }
            else
                this.PaneCaption();
        }

        /// <summary>
        /// Callback for a stream failure. It builds a fresh RequestResult from the stored reply
        /// bcb, attaches an exception whose message includes a value read from e, and passes the
        /// result to the RequestResult handler.
        /// </summary>
        private void ClearClient(FormContext e)
        {
            RequestResult registryLoader = new RequestResult();
            PackageSite.ProcessFunction(registryLoader, DeviceContext.ProcessFunction(bcb));
            string message = DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(83816), LineService.ProcessFunction(StoreSettingsConditionAttribute.ProcessFunction(e)));
            ActionManagerConditionAttribute.ProcessFunction(registryLoader, DirectoryInfo.ProcessFunction(message));
            this.ClearClient(registryLoader);
        }

        /// <summary>
        /// Opens the stream. Timeouts and the three handlers above are set on the args. bct and bcw
        /// are assigned before GenerateFile so that a callback fired during the open sees the
        /// current state. Any exception is caught and turned into the returned flag, so callers
        /// only need to test the result.
        /// </summary>
        private bool ViewManager()
        {
            ControlEventArgs controlEventArgs;
            bool flag;
            try
            {
                controlEventArgs = TemplateType.ProcessFunction(bvy(Endpoint));
                controlEventArgs.HandshakeTimeout = DatabaseListConditionAttribute.ProcessFunction(this);
                controlEventArgs.StreamTimeout = PendingCount;
                controlEventArgs.OnRequestCreated = new Callback<Options>(base.ClearClient);
                controlEventArgs.OnResponseReceived = new Callback<PathLayout>(base.ClearClient);
                controlEventArgs.OnOpenSuccess = new Callback<ConnectionLoader>(this.ClearClient);
                controlEventArgs.OnOpenFailure = new Callback<MethodProvider>(this.ClearClient);
                controlEventArgs.OnStreamFailure = new Callback<FormContext>(this.ClearClient);
                controlEventArgs.Sender = this;
                this.bct = (ConnectionType) StreamCollection.ProcessFunction(34668);
                this.bcw = controlEventArgs;

                controlEventArgs.GenerateFile(base.ClearClient());
                flag = StreamCollection.ProcessFunction(34672) != 0;
            }
            catch (Exception)
            {
                flag = StreamCollection.ProcessFunction(34676) != 0;
            }
            return flag;
        }

        /// <summary>
        /// The final step of a successful connect, reached from PaneCaption and the open-success
        /// callback. The first two calls use the fields bca and bcb, while the Store notification
        /// uses the arguments. Queued requests are flushed only after that notification.
        /// </summary>
        private void RegisterPath(ConnectArgs parentNode, RequestResult e)
        {
            this.ProcessPciture(bca, bcb);
            EnableEmulator(bca, bcb);

            Store store = new Store();
            ControlTokenConditionAttribute.ProcessFunction(store, parentNode);
            this.RegisterPath<Store>(beg, store, ToolboxLoader.ProcessFunction(83682), e);
            this.FlushQueuedRequests(StreamCollection.ProcessFunction(34680) != 0);
            this.ClearClient(this.bca, StreamCollection.ProcessFunction(34684) != 0);
        }

        public SignallingClient Disconnect()
        {
            // Uses default DisconnectArgs.
            return this.Disconnect(new DisconnectArgs());
        }

        /// <summary>
        /// Hands the args to bwd and returns this, so calls can be chained.
        /// </summary>
        public SignallingClient Disconnect(DisconnectArgs buffer)
        {
            bwd(buffer);

            return this;
        }

        /// <summary>
        /// Handles the disconnect reply. It raises the VectorLoader notification, then clears the
        /// shared state under the nameDisposed lock. While that lock is held, ProcessPciture() and
        /// EnableEmulator() take the bcg, bci and windowEnabled locks, which sets a nesting order
        /// of locks.
        /// </summary>
        private void ProcessPciture(RequestResult e)
        {
            var pciLibrary = e.ClearClient(bff);
            DisconnectArgs options = PackageScopeActionInfo.ProcessFunction(pciLibrary);

            VectorLoader vectorLoader = new VectorLoader();
            PageStackConditionAttribute.ProcessFunction(vectorLoader, options);
            this.ClearClient<VectorLoader>(bei, vectorLoader, ToolboxLoader.ProcessFunction(84108), e);
            this.ClearClient((ClientMethodArgs) options, e);
            this.RegisterPath((ClientMethodArgs) options, e);
            bool lockTaken = StreamCollection.ProcessFunction(34708) != 0;
            object buffer = (object) default;
            try
            {
                object local = this.nameDisposed;
                buffer = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken);
                this.ProcessPciture();
                this.EnableEmulator();
                MenuItemStreamConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34712) != 0);
                ActivityFactoryConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34716) != 0);
                this.bfg = StreamCollection.ProcessFunction(34720) != 0;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }
            // Both bcv and bcw are hidden inside a try whose exceptions are ignored, so a failure
            // here does not stop the rest of the disconnect handling.
            try
            {
                if (this.bcv != null)
                    this.bcv.HideForm();
                if (this.bcw != null)
                    this.bcw.HideForm();
            }
            catch (Exception)
            {
            }
            this.ClearClient(options, e);
            // bco is changed only under the sessionCollection lock.
            bool lockTaken1 = StreamCollection.ProcessFunction(34724) != 0;
            object buffer1 = (object) default;
            try
            {
                object local = this.sessionCollection;
                buffer1 = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken1);
                this.bco = StreamCollection.ProcessFunction(34728) != 0;
            }
            finally
            {
                if (lockTaken1)
                {
                    TemplateStack.ProcessFunction(buffer1);
                }
            }
            // The DialogService notification is raised last, after all state has been cleared.
            DialogService dialogService = new DialogService();
            DockingPaneTreeConditionAttribute.ProcessFunction(dialogService, options);
            this.RegisterPath<DialogService>(bej, dialogService, ToolboxLoader.ProcessFunction(84077), e);
        }

        /// <summary>
        /// Rejects a null or empty record array, and any record with a null key or null value, by
        /// throwing before anything is sent. Valid routes go to bwf, and the method returns this.
        /// </summary>
        public SignallingClient Bind(BindArgs route)
        {
            if (route.Records == null || (int) DriveLayoutActionInfo.ProcessFunction(route.Records) == 0)
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(84149));
            VALMEBEX.WebSync.Record[] records = route.Records;
            int index = StreamCollection.ProcessFunction(34732);
            while (index < (int) DriveLayoutActionInfo.ProcessFunction(records))
            {
                VALMEBEX.WebSync.Record formGroup = records[index];
                if (AssemblyListConditionAttribute.ProcessFunction(formGroup) == null)
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(84196));
                if (ServerSite.ProcessFunction(formGroup) == null)
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(84235));
                index += StreamCollection.ProcessFunction(34736);
            }
            bwf(route);
            return this;
        }

        /// <summary>
        /// Under the bcg lock, each record is stored in bch under its own key.
        /// </summary>
        private void ClearClient(VALMEBEX.WebSync.Record[] records)
        {
            object buffer = (object) default;
            bool lockTaken = StreamCollection.ProcessFunction(34780) != 0;
            try
            {
                object local = this.bcg;
                buffer = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken);
                int index = StreamCollection.ProcessFunction(34784);
                while (index < (int) DriveLayoutActionInfo.ProcessFunction(records))
                {
                    VALMEBEX.WebSync.Record record = records[index];
                    StubSerializerConditionAttribute.ProcessFunction(this.bch, AssemblyListConditionAttribute.ProcessFunction(record), record);
                    index += StreamCollection.ProcessFunction(34788);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }
        }

        /// <summary>
        /// Clears bch under the same bcg lock that guards the updates to it.
        /// </summary>
        private void ProcessPciture()
        {
            bool lockTaken = StreamCollection.ProcessFunction(34792) != 0;
            object buffer = (object) default;
            try
            {
                object local = this.bcg;
                buffer = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken);
                DeploymentListConditionAttribute.ProcessFunction(this.bch);
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }
        }

        /// <summary>
        /// Checks only that each record's key is present. Unlike Bind, it does not check the record
        /// values.
        /// </summary>
        public SignallingClient Unbind(UnbindArgs domain)
        {
            if (domain.Records == null || (int) DriveLayoutActionInfo.ProcessFunction(domain.Records) == 0)
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(84149));
            VALMEBEX.WebSync.Record[] records = domain.Records;
            int index = StreamCollection.ProcessFunction(34796);
            while (index < (int) DriveLayoutActionInfo.ProcessFunction(records))
            {
                VALMEBEX.WebSync.Record formGroup = records[index];
                if (AssemblyListConditionAttribute.ProcessFunction(formGroup) == null)
                    throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(84196));
                index += StreamCollection.ProcessFunction(34800);
            }
            bwj(domain);

            return this;
        }

        /// <summary>
        /// Handles the unbind reply. It raises the CommandDictionary notification and then splits
        /// on whether e carries an error.
        /// </summary>
        private void UncheckNode(RequestResult e)
        {
            var pciLibrary = e.ClearClient(bff);
            UnbindArgs domain = ClientSiteActionInfo.ProcessFunction(pciLibrary);

            CommandDictionary commandDictionary = new CommandDictionary();
            StoreServiceConditionAttribute.ProcessFunction(commandDictionary, domain);
            this.ClearClient<CommandDictionary>(beo, commandDictionary, ToolboxLoader.ProcessFunction(84392), e);

            if (LineTokenConditionAttribute.QuoteSymbol(e) != null)
            {
                // On failure, the overload called here decides whether to retry. The
                // PartitionToken notification is raised either way, and a retry sets a flag on
                // domain and calls Unbind again.
                bool unknown = this.ClearClient(domain, e, StreamCollection.ProcessFunction(34816) != 0);
                this.RegisterPath(domain, e, StreamCollection.ProcessFunction(34820) != 0);
                PartitionToken partitionToken = new PartitionToken();
                ActivityResolverConditionAttribute.ProcessFunction(partitionToken, domain);
                this.RegisterPath<PartitionToken>(bep, partitionToken, ToolboxLoader.ProcessFunction(84425), e);

                if (!unknown)
                    return;
                ConfigProviderConditionAttribute.ProcessFunction(domain, StreamCollection.ProcessFunction(34824) != 0);
                this.Unbind(domain);
                return;
            }

            bool lockTaken = StreamCollection.ProcessFunction(34828) != 0;
            object buff1 = (object) default;
            try
            {
                object local = this.bcc;
                buff1 = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken);

                // On success, and under the bcc lock, every record in the reply is looked up in
                // bce by its key. When a saved route is found, the records with that key are
                // removed from its record list.
                VALMEBEX.WebSync.Record[] records = DockingPaneInfoConditionAttribute.ProcessFunction(e.Response);
                int recordIndex = StreamCollection.ProcessFunction(34832);
                while (recordIndex < (int) DriveLayoutActionInfo.ProcessFunction(records))
                {
                    VALMEBEX.WebSync.Record record = records[recordIndex];
                    BindArgs _category = ActivityDesignerActionInfo.lastName;
                    if (!ReferenceScopeConditionAttribute.ProcessFunction(this.bce, AssemblyListConditionAttribute.ProcessFunction(record), ref _category))
                        _category = ActivityDesignerActionInfo.lastName;

                    if (_category != null)
                    {
                        List<VALMEBEX.WebSync.Record> formSerializerGenerics = PartitionInfoConditionAttribute.ProcessFunction(_category.Records);
                        int index = StreamCollection.ProcessFunction(34836);

                        while (index < ActivityTokenConditionAttribute.ProcessFunction(formSerializerGenerics))
                        {
                            // After a removal, the step back cancels the increment that follows,
                            // so the item that moves into the freed slot is checked next. Example:
                            // removing x at position 1 from [a, x, b] moves b to position 1;
                            // without the step back, b would be skipped.
                            string recordKey = AssemblyListConditionAttribute.ProcessFunction(ContextContextConditionAttribute.ProcessFunction(formSerializerGenerics, index));
                            if (StubLayout.ProcessFunction(recordKey, AssemblyListConditionAttribute.ProcessFunction(record)))
                            {
                                FormSiteConditionAttribute.ProcessFunction(formSerializerGenerics, index);
                                index -= StreamCollection.ProcessFunction(34840);
                            }
                            index += StreamCollection.ProcessFunction(34844);
                        }
                        // The shortened list is written back as an array. The key is then removed
                        // from bce. The call on bcd runs only when the check of the route against
                        // bce fails.
                        _category.Records = FunctionQueueConditionAttribute.ProcessFunction(formSerializerGenerics);

                        ConfigLayoutConditionAttribute.ProcessFunction(this.bce, AssemblyListConditionAttribute.ProcessFunction(record));
                        if (!AddinDictionaryConditionAttribute.ProcessFunction(this.bce, _category))
                            FormHelperConditionAttribute.ProcessFunction(this.bcd, _category);
                    }
                    recordIndex += StreamCollection.ProcessFunction(34848);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buff1);
                }
            }
            // After the lock is released, the reply's records are also removed from bch, under the
            // bcg lock inside RegisterPath(Record[]).
            this.RegisterPath(DockingPaneInfoConditionAttribute.ProcessFunction(e.Response));
            bxa(domain, e, StreamCollection.ProcessFunction(34852) != 0);
            this.RegisterPath(domain, e, StreamCollection.ProcessFunction(34856) != 0);
            PartitionToken token = new PartitionToken();
            ActivityResolverConditionAttribute.ProcessFunction(token, domain);
            this.RegisterPath<PartitionToken>(bep, token, ToolboxLoader.ProcessFunction(84425), e);
        }

        /// <summary>
        /// Under the bcg lock, removes each record's key from bch. This is the reverse of
        /// ClearClient(Record[]).
        /// </summary>
        private void RegisterPath(VALMEBEX.WebSync.Record[] records)
        {
            object buffer = (object) default;
            bool lockTaken = StreamCollection.ProcessFunction(34860) != 0;
            try
            {
                object local = this.bcg;
                buffer = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken);
                int index = StreamCollection.ProcessFunction(34864);
                while (index < (int) DriveLayoutActionInfo.ProcessFunction(records))
                {
                    VALMEBEX.WebSync.Record record = records[index];
                    ControlServiceConditionAttribute.ProcessFunction(this.bch, AssemblyListConditionAttribute.ProcessFunction(record));
                    index += StreamCollection.ProcessFunction(34868);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }
        }

        /// <summary>
        /// Throws when no event names are given. When no receive callback is set, it installs one
        /// that only logs a warning, and a null AppKey becomes an empty string. Only then is
        /// appPool passed to bwl, and the method returns this.
        /// </summary>
        public SignallingClient Subscribe(SubscribeArgs appPool)
        {
            if (appPool.EventNames == null || (int) ConnectionResolverActionInfo.ProcessFunction(appPool.EventNames) == 0)
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(84448));

            if (ResourceTableConditionAttribute.ProcessFunction(appPool) == null)
                ContextCollectionConditionAttribute.ProcessFunction(appPool, new Callback<SubscribeReceiveArgs>(this.ClearClient));
            if (appPool.AppKey == null)
                appPool.AppKey = string.Empty;

            bwl(appPool);

            return this;
        }

        /// <summary>
        /// Default receive handler installed by Subscribe. It only writes a warning to the log.
        /// </summary>
        private void ClearClient(SubscribeReceiveArgs obj)
        {
            LogManager.Warn(ToolboxLoader.ProcessFunction(84497));
        }

        /// <summary>
        /// Under the bci lock, looks up the inner dictionary in bcj for poolName, creating and
        /// storing it when missing. Each item is then added with a fresh value only if it is not
        /// already present, so repeated items keep their first value.
        /// </summary>
        private void ClearClient(string poolName, string[] poolItems)
        {

            object buffer = (object)default;
            bool lockTaken = StreamCollection.ProcessFunction(34924) != 0;
            try
            {
                object local = this.bci;
                buffer = local;
                ToolbarList.ProcessFunction(local, ref lockTaken);

                Dictionary<string, object> viewEditors = NetworkScopeActionInfo.lastName;
                if (!PluginSerializerConditionAttribute.ProcessFunction(this.bcj, poolName, ref viewEditors))
                {
                    viewEditors = Menu.ProcessFunction();
                    ImageManagerConditionAttribute.ProcessFunction(this.bcj, poolName, viewEditors);
                }

                int index = StreamCollection.ProcessFunction(34928);
                while (index < (int) ConnectionResolverActionInfo.ProcessFunction(poolItems))
                {
                    string poolItem = poolItems[index];
                    if (!NetworkTokenConditionAttribute.ProcessFunction(viewEditors, poolItem))
                    {
                        GroupEditor.ProcessFunction(viewEditors, poolItem, FileToken.ProcessFunction());
                    }
                    index += StreamCollection.ProcessFunction(34932);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }
        }

        /// <summary>
        /// Clears bcj under the bci lock, then bcn under the windowEnabled lock. The same buffer
        /// variable is reassigned before the second lock is taken, so each finally block releases
        /// the object it locked.
        /// </summary>
        private void EnableEmulator()
        {
            object buffer = (object) default;
            bool lockTaken = StreamCollection.ProcessFunction(34936) != 0;
            try
            {
                object local = this.bci;
                buffer = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken);
                AspectEventArgsConditionAttribute.ProcessFunction(this.bcj);
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }

            bool lockTaken1 = StreamCollection.ProcessFunction(34940) != 0;
            try
            {
                object local = this.windowEnabled;
                buffer = (object) local;
                ToolbarList.ProcessFunction(local, ref lockTaken1);
                BookmarkHelperConditionAttribute.ProcessFunction(this.bcn);
            }
            finally
            {
                if (lockTaken1)
                {
                    TemplateStack.ProcessFunction(buffer);
                }
            }
        }
    }
}
