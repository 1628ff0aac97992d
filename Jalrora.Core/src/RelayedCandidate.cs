/*
 * Holds a relayed UDP candidate that is its own base and keeps credentials, a nonce and an expiry
 * time, and runs refresh, release and permission requests against its server. Each public
 * QuoteSymbol overload starts one request. Its Send method builds a message carrying username,
 * realm, nonce and a value derived from the credentials, stores the caller's request object on the
 * transaction under a key, and sends it to the address GetServerAddress returns. The response and
 * failure callbacks fetch that object back by the same key. They retry after a nonce-bearing or
 * otherwise recognised error, and report results through the request object.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class RelayedCandidate : UdpCandidate
    {
        /// <summary>
        /// Key under which SendRefresh stores the caller's ConditionConverter on the transaction;
        /// OnRefreshResponse and OnRefreshFailure read it back with the same key.
        /// </summary>
        private string refreshStateKey;
        /// <summary>
        /// Key under which SendPermission stores the caller's ToolbarStack; OnPermissionResponse
        /// and OnPermissionFailure read it back with it.
        /// </summary>
        private string permissionStateKey;
        /// <summary>
        /// Type preference for QuoteSymbol(byte, int). The static constructor sets it, and that
        /// constructor runs before the first instance is built, so the instance constructor always
        /// sees the value.
        /// </summary>
        private static byte relayKind;
        /// <summary>
        /// Point at which the current lifetime runs out. The constructor sets it, and so does each
        /// refresh response that carries a lifetime; QuoteSymbol() compares the current time
        /// against it.
        /// </summary>
        private DateTime expiresAt;
        /// <summary>
        /// Sent in every refresh, release and permission message. It is replaced when a failure
        /// carries an error that NodeFactoryActionInfo recognises, so the retry that follows uses
        /// the new value.
        /// </summary>
        private string nonce;
        /// <summary>
        /// Static, so every instance stores and fetches its release request under this one shared
        /// key.
        /// </summary>
        private static string releaseStateKey;
        private TransportAddress serverAddress;
        private TransportAddress mappedAddress;
        private string turnUsername;
        private string turnRealm;
        private string turnPassword;

        public RelayedCandidate(string host, int port, int localPort, string localHost, int timeout, UdpCandidate related, TransportAddress serverEndPoint, TransportAddress mappedEndPoint, int lifetime, string username, string realm, string password, string initialNonce) : base(host, port, localPort, localHost, timeout)
        {
            refreshStateKey = ToolboxLoader.ProcessFunction(72995);
            permissionStateKey = ToolboxLoader.ProcessFunction(73086);
            nonce = string.Empty;

            // A relayed candidate is its own base, whereas the reflexive candidates take the
            // related candidate as their base.
            SetBaseCandidate((IceCandidate)this);

            ReferenceContextConditionAttribute.ProcessFunction(this, serverEndPoint);
            MenuProviderConditionAttribute.ProcessFunction(this, mappedEndPoint);
            AssemblyConverterConditionAttribute.ProcessFunction(this, username);
            DomainContextConditionAttribute.ProcessFunction(this, realm);
            DiskListConditionAttribute.ProcessFunction(this, password);

            // A null initialNonce becomes an empty string, so the DriveLayout built in each Send
            // method is never given null.
            nonce = initialNonce ?? string.Empty;

            // Priority is computed only when related yields a host candidate; otherwise this
            // constructor does not set it.
            if (related != null)
            {
                PcitureConditionAttribute.ProcessFunction(this, ActivatorListConditionAttribute.ProcessFunction(related));

                if (FormResolverActionInfo.ProcessFunction(related) != null)
                {
                    HostCandidate settings = ActivatorCollectionActionInfo.ProcessFunction(related);

                    GroupContextConditionAttribute.ProcessFunction(settings, this);

                    this.QuoteSymbol(relayKind, settings.LocalPreference);
                }
            }

            // Expiry is computed last, counting lifetime from the moment of construction rather
            // than from when the server replied.
            DateTime now = MemoryTable.ProcessFunction();

            expiresAt = TextFileFactory.ProcessFunction(ref now, lifetime);
        }

        /// <summary>
        /// Runs once before the type is first used, so relayKind and releaseStateKey are ready
        /// before any constructor or callback reads them.
        /// </summary>
        static RelayedCandidate()
        {
            relayKind = (byte)StreamCollection.ProcessFunction(31856);
            releaseStateKey = ToolboxLoader.ProcessFunction(25515);
        }

        /// <summary>
        /// Setters here are internal, so only code in this assembly can change these values.
        /// </summary>
        public TransportAddress ServerAddress
        {
            get
            {
                return serverAddress;
            }

            internal set
            {
                serverAddress = value;
            }
        }

        /// <summary>
        /// Every refresh, release and permission transaction in this class is sent to this same
        /// address.
        /// </summary>
        public override TransportAddress GetServerAddress()
        {
            return PathHelperConditionAttribute.QuoteSymbol(this);
        }

        public TransportAddress MappedAddress
        {
            get
            {
                return mappedAddress;
            }

            internal set
            {
                mappedAddress = value;
            }
        }

        public string TurnUsername
        {
            get
            {
                return turnUsername;
            }

            internal set
            {
                turnUsername = value;
            }
        }

        public string TurnRealm
        {
            get
            {
                return turnRealm;
            }

            internal set
            {
                turnRealm = value;
            }
        }

        public string TurnPassword
        {
            get
            {
                return turnPassword;
            }

            internal set
            {
                turnPassword = value;
            }
        }

        /// <summary>
        /// Starts a refresh at the first attempt value. OnRefreshFailure later resends with the
        /// failure's attempt count plus a fixed step.
        /// </summary>
        public void QuoteSymbol(ConditionConverter request)
        {
            SendRefresh(request, StreamCollection.ProcessFunction(31704));
        }

        /// <summary>
        /// Reports whether a refresh is due. It returns true once the current time is past expiry
        /// minus a fixed margin. For example, with expiry 600 and margin 60 in the units
        /// ConditionManager returns, it is false at 540 and true at 541.
        /// </summary>
        public bool QuoteSymbol()
        {
            DateTime now = MemoryTable.ProcessFunction();

            long nowTicks = ConditionManager.ProcessFunction(ref now);
            long expiryTicks = ConditionManager.ProcessFunction(ref expiresAt);

            return nowTicks > expiryTicks - StreamCollection.ProcessFunction(31708);
        }

        /// <summary>
        /// Starts a release at the first attempt value; see SendRelease.
        /// </summary>
        public void QuoteSymbol(AspectInvoker request)
        {
            SendRelease(request, StreamCollection.ProcessFunction(31712));
        }

        /// <summary>
        /// Starts a permission request for the address held by request; see SendPermission.
        /// </summary>
        public void QuoteSymbol(ToolbarStack request)
        {
            SendPermission(request, StreamCollection.ProcessFunction(31716));
        }

        private void SendRefresh(ConditionConverter request, int attempt)
        {
            ConditionSite message = new ConditionSite();

            // Username, realm and nonce go in first. The same getters are read again below to
            // build the credential value.
            message.ProcessFunction(new ComponentEditor(CommandTreeConditionAttribute.ProcessFunction(this)));
            message.ProcessFunction(new PcitureTree(CommandHelperConditionAttribute.ProcessFunction(this)));
            message.ProcessFunction(new DriveLayout(nonce));

            string username = CommandTreeConditionAttribute.ProcessFunction(this);
            string realm = CommandHelperConditionAttribute.ProcessFunction(this);
            string password = ToolboxManagerConditionAttribute.ProcessFunction(this);

            // The credential value is derived from username, realm and password, and it is added
            // after the other attributes.
            message.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(username, realm, password)));

            NetworkCollection transaction = new NetworkCollection(message, PathHelperConditionAttribute.QuoteSymbol(this));

            // The attempt is recorded on the transaction. The callbacks read it back through
            // AddinFactory or CommandSite to decide whether to warn, give up or retry.
            ViewEventArgs.ProcessFunction(transaction, attempt);

            SymbolLayout.ProcessFunction(transaction, StreamCollection.ProcessFunction(31720));

            // Both outcomes come back to this instance, so a failure can resend using the updated
            // nonce field.
            PaneFactory.ProcessFunction(transaction, new Callback<ControlCollection>(this.OnRefreshResponse));
            ServerTree.ProcessFunction(transaction, new Callback<ActivitySerializer>(this.OnRefreshFailure));

            // The two-argument ClearClient stores request under refreshStateKey; the callbacks
            // retrieve it with the one-argument form.
            transaction.ClearClient(refreshStateKey, (object)request);

            // Sent through the object that ActivatorListConditionAttribute.QuoteSymbol returns for
            // this candidate.
            ActivatorListConditionAttribute.QuoteSymbol(this).SendRequest(transaction);
        }

        private void OnRefreshResponse(ControlCollection response)
        {
            // A response that took more than the threshold number of attempts is still treated as
            // success; it is only logged as a warning.
            if (AddinFactory.ProcessFunction(response) > StreamCollection.ProcessFunction(31724) && LogManager.get_HideForm())
            {
                string format = ToolboxLoader.ProcessFunction(24479);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31728));
                int attempts = AddinFactory.ProcessFunction(response);

                args[StreamCollection.ProcessFunction(31732)] = StreamConverter.ProcessFunction(ref attempts);
                args[StreamCollection.ProcessFunction(31736)] = MethodTree.ProcessFunction(this);

                LogManager.Warn(format, args);
            }

            // If a lifetime attribute is present, expiresAt moves to now plus the returned
            // lifetime. Without one, the previous expiry stays and QuoteSymbol() keeps using it.
            ProcessSettings lifetimeAttribute = QueueInvoker.ProcessFunction(response).boo();

            if (lifetimeAttribute != null)
            {
                if (LogManager.get_ProcessFunction())
                {
                    string format = ToolboxLoader.ProcessFunction(24566);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31740));
                    int lifetime = DeploymentToken.ProcessFunction(lifetimeAttribute);

                    args[StreamCollection.ProcessFunction(31744)] = StreamConverter.ProcessFunction(ref lifetime);
                    args[StreamCollection.ProcessFunction(31748)] = MethodTree.ProcessFunction(this);

                    LogManager.Debug(format, args);
                }

                DateTime now = MemoryTable.ProcessFunction();

                expiresAt = TextFileFactory.ProcessFunction(ref now, DeploymentToken.ProcessFunction(lifetimeAttribute));
            }

            // Succeeded is always raised before Completed, and each is raised only if the request
            // has that callback.
            ConditionConverter request = ConnectionSerializerActionInfo.ProcessFunction(response.ClearClient(refreshStateKey));

            RaiseRefreshSucceeded(request);
            RaiseRefreshCompleted(request);
        }

        private void OnRefreshFailure(ActivitySerializer failure)
        {
            // The request is fetched first so that every branch below, including the retry, passes
            // on the same object.
            ConditionConverter request = ConnectionSerializerActionInfo.ProcessFunction(failure.ClearClient(refreshStateKey));

            // Once the attempt count reaches the limit, the request fails and completes without
            // further retries, whatever the error was.
            if (CommandSite.ProcessFunction(failure) >= StreamCollection.ProcessFunction(31752))
            {
                string format = ToolboxLoader.ProcessFunction(72807);
                string message = PathManager.ProcessFunction(format, MethodTree.ProcessFunction(this), LineService.ProcessFunction(MenuItemManager.ProcessFunction(failure)));

                RaiseRefreshFailed(request, PluginProvider.ProcessFunction(message, MenuItemManager.ProcessFunction(failure)));
                RaiseRefreshCompleted(request);
                return;
            }

            // An error that NodeFactoryActionInfo recognises replaces the nonce and then falls
            // through to the retry, so the resent message carries the new nonce.
            if (NodeFactoryActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) != null)
            {
                XmlFileScope error = DatabaseActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure));

                nonce = StubEditor.ProcessFunction(error).get_QuoteSymbol();
            }
            else if (StoreTypeActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) == null)
            {
                // Reached only when neither NodeFactoryActionInfo nor StoreTypeActionInfo
                // recognises the error. Such a failure is reported and completed without a retry.
                string format = ToolboxLoader.ProcessFunction(72924);
                string message = PathManager.ProcessFunction(format, MethodTree.ProcessFunction(this), LineService.ProcessFunction(MenuItemManager.ProcessFunction(failure)));

                RaiseRefreshFailed(request, PluginProvider.ProcessFunction(message, MenuItemManager.ProcessFunction(failure)));
                RaiseRefreshCompleted(request);
                return;
            }

            // Both the nonce case and errors that StoreTypeActionInfo recognises reach this point.
            // They resend after a pause, with the attempt advanced from the failure's own count.
            WorkerThread.Sleep(StreamCollection.ProcessFunction(31756));

            SendRefresh(request, CommandSite.ProcessFunction(failure) + StreamCollection.ProcessFunction(31760));
        }

        /// <summary>
        /// Each Raise method does nothing if the request lacks a callback of its kind. Otherwise it
        /// copies the request's DeviceContext value into fresh args and invokes the callback.
        /// </summary>
        private void RaiseRefreshSucceeded(ConditionConverter request)
        {
            if (FunctionContextConditionAttribute.ProcessFunction(request) != null)
            {
                Callback<MenuItemScope> callback = FunctionContextConditionAttribute.ProcessFunction(request);
                MenuItemScope args = new MenuItemScope();

                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));

                DatabaseQueueConditionAttribute.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// The failure args also carry the exception built by OnRefreshFailure from the formatted
        /// message and the error.
        /// </summary>
        private void RaiseRefreshFailed(ConditionConverter request, Exception error)
        {
            if (ToolboxResolverConditionAttribute.ProcessFunction(request) != null)
            {
                Callback<TextFileStack> callback = ToolboxResolverConditionAttribute.ProcessFunction(request);
                TextFileStack args = new TextFileStack();

                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                NodeDictionaryConditionAttribute.ProcessFunction(args, error);
                MethodEditorConditionAttribute.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// Raised after Succeeded or Failed on every path that ends a refresh, but never before a
        /// retry.
        /// </summary>
        private void RaiseRefreshCompleted(ConditionConverter request)
        {
            if (VectorSetConditionAttribute.ProcessFunction(request) != null)
            {
                Callback<PartitionStack> callback = VectorSetConditionAttribute.ProcessFunction(request);
                PartitionStack args = new PartitionStack();

                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                BookmarkInvokerConditionAttribute.ProcessFunction(callback, args);
            }
        }

        private void SendRelease(AspectInvoker request, int attempt)
        {
            ConditionSite message = new ConditionSite();

            // Unlike a refresh, a release first carries a ProcessSettings attribute with a fixed
            // value. ProcessSettings is the same type that OnRefreshResponse reads as the
            // lifetime.
            message.ProcessFunction(new ProcessSettings(StreamCollection.ProcessFunction(31764)));
            message.ProcessFunction(new ComponentEditor(CommandTreeConditionAttribute.ProcessFunction(this)));
            message.ProcessFunction(new PcitureTree(CommandHelperConditionAttribute.ProcessFunction(this)));
            message.ProcessFunction(new DriveLayout(nonce));

            string username = CommandTreeConditionAttribute.ProcessFunction(this);
            string realm = CommandHelperConditionAttribute.ProcessFunction(this);
            string password = ToolboxManagerConditionAttribute.ProcessFunction(this);

            message.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(username, realm, password)));

            NetworkCollection transaction = new NetworkCollection(message, PathHelperConditionAttribute.QuoteSymbol(this));

            ViewEventArgs.ProcessFunction(transaction, attempt);

            SymbolLayout.ProcessFunction(transaction, StreamCollection.ProcessFunction(31768));

            PaneFactory.ProcessFunction(transaction, new Callback<ControlCollection>(this.OnReleaseResponse));
            ServerTree.ProcessFunction(transaction, new Callback<ActivitySerializer>(this.OnReleaseFailure));

            // releaseStateKey is static and is shared with every other instance.
            transaction.ClearClient(releaseStateKey, (object)request);

            ActivatorListConditionAttribute.QuoteSymbol(this).SendRequest(transaction);
        }

        private void OnReleaseResponse(ControlCollection response)
        {
            if (AddinFactory.ProcessFunction(response) > StreamCollection.ProcessFunction(31772) && LogManager.get_HideForm())
            {
                string format = ToolboxLoader.ProcessFunction(24809);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31776));
                int attempts = AddinFactory.ProcessFunction(response);

                args[StreamCollection.ProcessFunction(31780)] = StreamConverter.ProcessFunction(ref attempts);
                args[StreamCollection.ProcessFunction(31784)] = MethodTree.ProcessFunction(this);

                LogManager.Warn(format, args);
            }

            // The stored request is read first, and then bgj is called with the same key.
            AspectInvoker request = ComponentLayoutActionInfo.ProcessFunction(response.ClearClient(releaseStateKey));

            response.bgj(releaseStateKey);

            // Release raises no succeeded or failed callbacks. The request's ProcessFunction is
            // called here and on every failure path that stops retrying, and expiresAt is left
            // unchanged.
            if (request != null)
            {
                request.ProcessFunction();
            }
        }

        private void OnReleaseFailure(ActivitySerializer failure)
        {
            AspectInvoker request = ComponentLayoutActionInfo.ProcessFunction(failure.ClearClient(releaseStateKey));

            failure.bgj(releaseStateKey);

            // At the attempt limit the failure is only logged as a warning, and the request is
            // completed just as on success.
            if (CommandSite.ProcessFunction(failure) >= StreamCollection.ProcessFunction(31788))
            {
                if (LogManager.get_HideForm())
                {
                    string format = ToolboxLoader.ProcessFunction(24900);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31792));

                    args[StreamCollection.ProcessFunction(31796)] = MethodTree.ProcessFunction(this);
                    args[StreamCollection.ProcessFunction(31800)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(failure));

                    LogManager.Warn(format, args);
                }

                if (request != null)
                {
                    request.ProcessFunction();
                }

                return;
            }

            // As with refresh, a recognised error replaces the nonce and falls through to the
            // retry.
            if (NodeFactoryActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) != null)
            {
                XmlFileScope error = DatabaseActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure));

                nonce = StubEditor.ProcessFunction(error).get_QuoteSymbol();
            }
            else if (StoreTypeActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) == null)
            {
                // Errors that neither replace the nonce nor are recognised by StoreTypeActionInfo
                // end the release. A debug line is logged only when PackageLayoutActionInfo also
                // finds nothing.
                if (PackageLayoutActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) == null && LogManager.get_ProcessFunction())
                {
                    string format = ToolboxLoader.ProcessFunction(25007);
                    string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31804));

                    args[StreamCollection.ProcessFunction(31808)] = MethodTree.ProcessFunction(this);
                    args[StreamCollection.ProcessFunction(31812)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(failure));

                    LogManager.Debug(format, args);
                }

                if (request != null)
                {
                    request.ProcessFunction();
                }

                return;
            }

            // Retryable errors resend after a pause. The request fetched above is passed on
            // unchanged, and the null checks let a release stored without a request object finish
            // quietly.
            WorkerThread.Sleep(StreamCollection.ProcessFunction(31816));

            SendRelease(request, CommandSite.ProcessFunction(failure) + StreamCollection.ProcessFunction(31820));
        }

        private void SendPermission(ToolbarStack request, int attempt)
        {
            EditorAttribute message = new EditorAttribute();

            // The peer host comes from the request's address, but the port is a fixed value and is
            // not taken from the request.
            string peerHost = Addin.ProcessFunction(ServerTable.ProcessFunction(request));
            int peerPort = StreamCollection.ProcessFunction(31824);

            message.ProcessFunction(new Form(peerHost, peerPort, DialogOptions.ProcessFunction(message)));
            message.ProcessFunction(new ComponentEditor(CommandTreeConditionAttribute.ProcessFunction(this)));
            message.ProcessFunction(new PcitureTree(CommandHelperConditionAttribute.ProcessFunction(this)));
            message.ProcessFunction(new DriveLayout(nonce));

            string username = CommandTreeConditionAttribute.ProcessFunction(this);
            string realm = CommandHelperConditionAttribute.ProcessFunction(this);
            string password = ToolboxManagerConditionAttribute.ProcessFunction(this);

            message.ProcessFunction(new RegistryStack(PageInvoker.ProcessFunction(username, realm, password)));

            NetworkCollection transaction = new NetworkCollection(message, PathHelperConditionAttribute.QuoteSymbol(this));

            ViewEventArgs.ProcessFunction(transaction, attempt);

            SymbolLayout.ProcessFunction(transaction, StreamCollection.ProcessFunction(31828));

            PaneFactory.ProcessFunction(transaction, new Callback<ControlCollection>(this.OnPermissionResponse));
            ServerTree.ProcessFunction(transaction, new Callback<ActivitySerializer>(this.OnPermissionFailure));

            // Stored so that OnPermissionResponse and OnPermissionFailure can raise the caller's
            // callbacks.
            transaction.ClearClient(permissionStateKey, (object)request);

            ActivatorListConditionAttribute.QuoteSymbol(this).SendRequest(transaction);
        }

        private void OnPermissionResponse(ControlCollection response)
        {
            // As with refresh, a late success is logged as a warning but is still reported as
            // success.
            if (AddinFactory.ProcessFunction(response) > StreamCollection.ProcessFunction(31832) && LogManager.get_HideForm())
            {
                string format = ToolboxLoader.ProcessFunction(25068);
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(31836));
                int attempts = AddinFactory.ProcessFunction(response);

                args[StreamCollection.ProcessFunction(31840)] = StreamConverter.ProcessFunction(ref attempts);
                args[StreamCollection.ProcessFunction(31844)] = MethodTree.ProcessFunction(this);

                LogManager.Warn(format, args);
            }

            ToolbarStack request = BookmarkSettingsActionInfo.ProcessFunction(response.ClearClient(permissionStateKey));

            // Succeeded is always raised before Completed.
            RaisePermissionSucceeded(request);
            RaisePermissionCompleted(request);
        }

        private void OnPermissionFailure(ActivitySerializer failure)
        {
            ToolbarStack request = BookmarkSettingsActionInfo.ProcessFunction(failure.ClearClient(permissionStateKey));

            // At the attempt limit, the request fails and completes whatever the error was.
            if (CommandSite.ProcessFunction(failure) >= StreamCollection.ProcessFunction(31848))
            {
                string format = ToolboxLoader.ProcessFunction(25181);
                string message = PathManager.ProcessFunction(format, MethodTree.ProcessFunction(this), LineService.ProcessFunction(MenuItemManager.ProcessFunction(failure)));

                RaisePermissionFailed(request, PluginProvider.ProcessFunction(message, MenuItemManager.ProcessFunction(failure)));
                RaisePermissionCompleted(request);
                return;
            }

            // A recognised error replaces the nonce so that the resend below carries it.
            if (NodeFactoryActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) != null)
            {
                XmlFileScope error = DatabaseActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure));

                nonce = StubEditor.ProcessFunction(error).get_QuoteSymbol();
            }
            else if (StoreTypeActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(failure)) == null)
            {
                // Neither recognised kind of error: the request is reported as failed and
                // completed without retry.
                string format = ToolboxLoader.ProcessFunction(25317);
                string message = PathManager.ProcessFunction(format, MethodTree.ProcessFunction(this), LineService.ProcessFunction(MenuItemManager.ProcessFunction(failure)));

                RaisePermissionFailed(request, PluginProvider.ProcessFunction(message, MenuItemManager.ProcessFunction(failure)));
                RaisePermissionCompleted(request);
                return;
            }

            // Unlike refresh and release, a permission retry is resent at once, with no pause.
            SendPermission(request, CommandSite.ProcessFunction(failure) + StreamCollection.ProcessFunction(31852));
        }

        /// <summary>
        /// Permission callbacks also receive the request's ServerTable address alongside the
        /// DeviceContext value.
        /// </summary>
        private void RaisePermissionSucceeded(ToolbarStack request)
        {
            if (LineScope.ProcessFunction(request) != null)
            {
                Callback<DriveList> callback = LineScope.ProcessFunction(request);
                DriveList args = new DriveList();

                ComponentTable.ProcessFunction(args, ServerTable.ProcessFunction(request));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                StreamStream.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// The failure args carry the address, the DeviceContext value and the exception built in
        /// OnPermissionFailure.
        /// </summary>
        private void RaisePermissionFailed(ToolbarStack request, Exception error)
        {
            if (OutlineService.ProcessFunction(request) != null)
            {
                Callback<ImageLoader> callback = OutlineService.ProcessFunction(request);
                ImageLoader args = new ImageLoader();

                ProcessEditor.ProcessFunction(args, ServerTable.ProcessFunction(request));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                ToolbarLayout.ProcessFunction(args, error);
                MethodSerializer.ProcessFunction(callback, args);
            }
        }

        /// <summary>
        /// Raised last on every path that ends a permission request, after Succeeded or Failed.
        /// </summary>
        private void RaisePermissionCompleted(ToolbarStack request)
        {
            if (MemoryTree.ProcessFunction(request) != null)
            {
                Callback<ToolboxSite> callback = MemoryTree.ProcessFunction(request);
                ToolboxSite args = new ToolboxSite();

                DiskHelper.ProcessFunction(args, ServerTable.ProcessFunction(request));
                PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(request));
                ConnectionHelper.ProcessFunction(callback, args);
            }
        }
        /// <summary>
        /// Sets this candidate's priority from the candidate type preference and the local preference
        /// of its host candidate (RFC 8445 section 5.1.2.1).
        /// </summary>
        private void QuoteSymbol(byte typePreference, int localPreference)
        {
            Priority = ComputePriority(typePreference, localPreference, ComponentId);
        }
    }
}
