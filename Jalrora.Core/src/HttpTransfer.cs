namespace Jalrora.Core
{
    #region usings

    using System;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Threading;

    #endregion

    /// <summary>
    /// This is the base class for request factories and more the base for all other specific request factories.
    /// </summary>
    [ComVisible(true)]
    public abstract class HttpTransfer
    {
        #region static variables

        /// <summary>
        /// The handlers notified before a request is sent.
        /// </summary>
        private static Callback<PluginOptions> lastName;

        /// <summary>
        /// The handlers notified after a request is finished.
        /// </summary>
        private static Callback<FunctionFactory> requestFinished;

        /// <summary>
        /// The key under which the callback is stored.
        /// </summary>
        private string callbackKey;

        /// <summary>
        /// The name header.
        /// </summary>
        private static string nameHeader;
        #endregion

        #region abstract methodes

        /// <summary>
        /// This method is used to implement the body for the request methode us online.
        /// </summary>
        /// <param name="requestArgs">
        ///  The request Args.
        /// </param>
        public abstract MenuItemLayout ProcessFunction(PackageResolver requestArgs);

        /// <summary>
        /// Handles the quote input.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        public abstract MenuItemLayout QuoteSymbol(PackageResolver requestArgs);

        /// <summary>
        /// This method is used to implement the body for the request methode us online async.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        /// <param name="callback">
        /// The callback.
        /// </param>
        public abstract void HideForm(
            PackageResolver requestArgs, 
            Callback<MenuItemLayout> callback);

        /// <summary>
        /// Handles the quote input.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        /// <param name="callback">
        /// The callback.
        /// </param>
        public abstract void GenerateFile(
            PackageResolver requestArgs, 
            Callback<MenuItemLayout> callback);

        /// <summary>
        /// Will be invoked after the request is finished.
        /// </summary>
        public abstract void RemoveServer();
        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="HttpTransfer"/> class.
        /// </summary>
        static HttpTransfer()
        {
            nameHeader = ToolboxLoader.ProcessFunction(2347);
        }
        #region constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpTransfer"/> class.
        /// </summary>
        protected HttpTransfer()
        {
            string key = ToolboxLoader.ProcessFunction(2298);
            callbackKey = key;
        }
        #endregion

        #region events

        /// <summary>
        /// Adds a handler that is notified before a request is sent.
        /// </summary>
        /// <param name="handler">
        /// The handler.
        /// </param>
        public static void add_QuoteDockingPane(Callback<PluginOptions> handler)
        {
            // Lock-free add: read the current handler list, build a new one and publish it only if
            // no other thread changed the field meanwhile.
            Callback<PluginOptions> current = lastName;
            Callback<PluginOptions> expected;
            do
            {
                expected = current;
                System.Delegate combined = DriveSettings.ProcessFunction(expected, handler);
                Callback<PluginOptions> converted = FileSettingsActionInfo.ProcessFunction(combined);
                Callback<PluginOptions> updated = converted;
                // CompareExchange returns the value it found; if that differs from the one the new
                // list was built from, another thread won the race and the loop rebuilds from that
                // newer value.
                Callback<PluginOptions> previous = Interlocked.CompareExchange(
                    ref lastName, 
                    updated, 
                    expected);
                // Feeding the observed value back means the retry starts from the latest list, so
                // no concurrent add or remove is lost.
                current = previous;
            }
            while (!object.ReferenceEquals(current, expected));
        }

        /// <summary>
        /// Removes a handler that is notified before a request is sent.
        /// </summary>
        /// <param name="handler">
        /// The handler.
        /// </param>
        public static void remove_QuoteDockingPane(Callback<PluginOptions> handler)
        {
            // Same compare-and-swap loop as the add, so a removal racing with an add never drops
            // either change.
            Callback<PluginOptions> current = lastName;
            Callback<PluginOptions> expected;
            do
            {
                expected = current;
                // If the handler is not in the list, the loop still runs and publishes the list
                // built from the current one.
                System.Delegate reduced = ComponentSet.ProcessFunction(expected, handler);
                Callback<PluginOptions> converted = FileSettingsActionInfo.ProcessFunction(reduced);
                Callback<PluginOptions> updated = converted;
                Callback<PluginOptions> previous = Interlocked.CompareExchange(
                    ref lastName, 
                    updated, 
                    expected);
                current = previous;
            }
            while (!object.ReferenceEquals(current, expected));
        }

        /// <summary>
        /// Adds a handler that is notified after a request is finished.
        /// </summary>
        /// <param name="handler">
        /// The handler.
        /// </param>
        public static void add_QuoteDockingPane(Callback<FunctionFactory> handler)
        {
            // Finished-handler counterpart of the before-send add; it keeps the same retry rule on
            // its own field, so the two handler lists never share a lock.
            Callback<FunctionFactory> current = requestFinished;
            Callback<FunctionFactory> expected;
            do
            {
                expected = current;
                System.Delegate combined = DriveSettings.ProcessFunction(expected, handler);
                Callback<FunctionFactory> converted = ClientAttributeActionInfo.ProcessFunction(combined);
                Callback<FunctionFactory> updated = converted;
                // A swap succeeds only when the field still holds the list read at the top of this
                // pass.
                Callback<FunctionFactory> previous = Interlocked.CompareExchange(ref requestFinished, updated, expected);
                current = previous;
            }
            while (!object.ReferenceEquals(current, expected));
        }

        /// <summary>
        /// Removes a handler that is notified after a request is finished.
        /// </summary>
        /// <param name="handler">
        /// The handler.
        /// </param>
        public static void remove_QuoteDockingPane(Callback<FunctionFactory> handler)
        {
            // Finished-handler counterpart of the before-send remove, with the same
            // retry-until-unchanged rule.
            Callback<FunctionFactory> current = requestFinished;
            Callback<FunctionFactory> expected;
            do
            {
                expected = current;
                System.Delegate reduced = ComponentSet.ProcessFunction(expected, handler);
                Callback<FunctionFactory> converted = ClientAttributeActionInfo.ProcessFunction(reduced);
                Callback<FunctionFactory> updated = converted;
                Callback<FunctionFactory> previous = Interlocked.CompareExchange(ref requestFinished, updated, expected);
                current = previous;
            }
            while (!object.ReferenceEquals(current, expected));
        }
        #endregion

        #region public methodes

        /// <summary>
        /// This method is invoked to start the request us.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        /// <returns>
        /// Returns the message model after the online handled the request.
        /// </returns>
        public MenuItemLayout Send(PackageResolver requestArgs)
        {
            // Before-send handlers are told first, so they see the request even when building or
            // sending it then throws.
            RaiseRequestStarting(requestArgs);

            MenuItemLayout result;

            try
            {
                // The body decides the path: requests with a body go through ProcessFunction, the
                // others through QuoteSymbol.
                var body = CommandSerializer.ProcessFunction(requestArgs);
                if (body != null)
                {
                    MenuItemLayout processed = ProcessFunction(requestArgs);
                    result = processed;
                }
                else
                {
                    MenuItemLayout quoted = QuoteSymbol(requestArgs);
                    result = quoted;
                }
            }
            catch (Exception exception)
            {
                // A failure is not rethrown; it is stored on a fresh result for the same request,
                // so callers always get a result back.
                var failed = new MenuItemLayout(requestArgs);
                ServerSerializer.ProcessFunction(failed, exception);
                result = failed;
            }

            // Runs on success and failure alike, turning web or security errors into readable ones
            // and then telling the finished handlers.
            this.ExitIcon(result);

            return result;
        }

        /// <summary>
        /// Handles the quote input.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        /// <param name="callback">
        /// The callback.
        /// </param>
        public void SendAsync(PackageResolver requestArgs, Callback<MenuItemLayout> callback)
        {
            // Handlers are told before the callback is stored, matching the synchronous path.
            RaiseRequestStarting(requestArgs);
            // The caller's callback is parked on the request under the per-instance key so the
            // private completion method can find it again; the subclass only ever gets the
            // completion method as its callback.
            requestArgs.ClearClient(callbackKey, (object)callback);

            try
            {
                var body = CommandSerializer.ProcessFunction(requestArgs);
                if (body != null)
                {
                    // The subclass reports back to the private completion method, not to the
                    // caller, so error translation and finished handlers run before the caller
                    // sees the result.
                    HideForm(requestArgs, new Callback<MenuItemLayout>(QuoteDockingPane));
                }
                else
                {
                    GenerateFile(requestArgs, new Callback<MenuItemLayout>(this.QuoteDockingPane));
                }
            }
            catch (Exception exception)
            {
                // A failure while starting never reaches the completion method, so the caller's
                // callback is invoked here directly with an error result, and no finished handlers
                // are told.
                var failedCallback = callback;
                var failed = new MenuItemLayout(requestArgs);
                ServerSerializer.ProcessFunction(failed, exception);
                FileList.ProcessFunction(failedCallback, failed);
            }
        }

        /// <summary>
        /// Quotes the dockingPane.
        /// </summary>
        /// <param name="requestResult">
        /// The request result.
        /// </param>
        private void QuoteDockingPane(MenuItemLayout requestResult)
        {
            // The request is recovered from the result, which is why the callback must be stored
            // on the request itself rather than on this instance.
            PackageResolver requestArgs = ContextLayout.ProcessFunction(requestResult);
            var stored = requestArgs.ClearClient(callbackKey);

            Callback<MenuItemLayout> callback = SymbolTreeActionInfo.ProcessFunction(stored);

            PackageResolver currentArgs = ContextLayout.ProcessFunction(requestResult);
            // The stored callback is dropped from the request before the caller runs, so a reused
            // request does not carry a stale callback.
            bool removed = currentArgs.bgj(callbackKey);
            // Error translation and finished handlers run before the caller is told, so the caller
            // sees the final error.
            this.ExitIcon(requestResult);

            // The caller's callback runs last, after every internal step on the result.
            FileList.ProcessFunction(callback, requestResult);
        }

        /// <summary>
        /// Notifies the handlers that a request is about to be sent.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        private void RaiseRequestStarting(PackageResolver requestArgs)
        {
            this.ExitIcon(requestArgs);
        }

        /// <summary>
        /// Updates the requestState.
        /// </summary>
        /// <param name="requestResult">
        /// The request result.
        /// </param>
        private void ExitIcon(MenuItemLayout requestResult)
        {
            // Only results carrying an error are rewritten; in every case the finished handlers
            // are told at the end.
            Exception error = AspectAttribute.ProcessFunction(requestResult);
            if (error != null)
            {
                Exception currentError = AspectAttribute.ProcessFunction(requestResult);
                var converted = MethodConverterActionInfo.ProcessFunction(currentError);
                var webException = converted;
                // Web errors are checked first; a security error is only looked at when the error
                // is not a web error.
                if (webException != null)
                {
                    try
                    {
                        System.Net.WebResponse response = IconEventArgs.ProcessFunction(webException);
                        // Without a response there is no server text to read, and the original
                        // error stays as it is.
                        if (response != null)
                        {
                            System.Net.WebResponse errorResponse = IconEventArgs.ProcessFunction(webException);
                            System.IO.Stream responseStream = PcitureList.ProcessFunction(errorResponse);
                            var stream = responseStream;
                            try
                            {
                                System.IO.StreamReader createdReader = AddinType.ProcessFunction(stream);
                                System.IO.StreamReader reader = createdReader;
                                try
                                {
                                    string content = ProjectAttribute.ProcessFunction(reader);
                                    string message = content;
                                    bool isEmpty = BuilderLayout.ProcessFunction(message);
                                    // An empty body gives no better message, so the original error
                                    // is kept; otherwise it is replaced by one holding the server
                                    // text with the same status, response and inner error.
                                    if (!isEmpty)
                                    {
                                        MenuItemLayout result = requestResult;
                                        string detail = message;
                                        WebException inner = webException;
                                        WebExceptionStatus status = StubSite.ProcessFunction(webException);
                                        System.Net.WebResponse innerResponse = IconEventArgs.ProcessFunction(webException);
                                        System.Net.WebException detailed = CommandSet.ProcessFunction(
                                            detail, 
                                            inner, 
                                            status, 
                                            innerResponse);
                                        ServerSerializer.ProcessFunction(result, detailed);
                                    }
                                }
                                finally
                                {
                                    // Reader and stream are closed in finally blocks so the
                                    // response stream is released even when reading fails.
                                    if (reader != null)
                                    {
                                        MenuItemAttribute.ProcessFunction(reader);
                                    }
                                }
                            }
                            finally
                            {
                                if (stream != null)
                                {
                                    MenuItemAttribute.ProcessFunction(stream);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    Exception lastError = AspectAttribute.ProcessFunction(requestResult);
                    var securityError = MenuSerializerActionInfo.ProcessFunction(lastError);
                    var securityException = securityError;

                    if (securityException != null)
                    {
                        try
                        {
                            // The security error is wrapped with a fixed prefix and kept as the
                            // inner error.
                            MenuItemLayout result = requestResult;
                            string prefix = ToolboxLoader.ProcessFunction(2173);
                            string message = LineService.ProcessFunction(securityException);
                            string fullMessage = DatabaseLayout.ProcessFunction(prefix, message);
                            Exception wrapped = PluginProvider.ProcessFunction(
                                fullMessage, 
                                securityException);
                            ServerSerializer.ProcessFunction(result, wrapped);
                        }
                        catch (Exception)
                        {
                            // If building the wrapped message fails, the plain security error is
                            // stored instead, so the result never loses its error.
                            ServerSerializer.ProcessFunction(requestResult, securityException);
                        }
                    }
                }
            }

            // Reached on every path, so finished handlers are told exactly once for each call of
            // this method.
            this.UpdateControl(requestResult);
        }

        /// <summary>
        /// Updates the handler.
        /// </summary>
        /// <param name="requestArgs">
        /// The request Args.
        /// </param>
        private void ExitIcon(PackageResolver requestArgs)
        {
            // The field is read once into a local so a concurrent remove cannot null it between
            // the check and the call.
            Callback<PluginOptions> handlers = lastName;
            if (handlers != null)
            {
                var handler = handlers;
                // Handlers get the request state, body and address, all taken from the request
                // before it is sent.
                PluginOptions args = new PluginOptions();
                PluginOptions stateArgs = args;
                object state = SelectionService.ProcessFunction(requestArgs);
                TreeNodeContext.ProcessFunction(stateArgs, state);
                PluginOptions bodyArgs = args;
                byte[] body = CommandSerializer.ProcessFunction(requestArgs);
                TemplateCollection.ProcessFunction(bodyArgs, body);
                PluginOptions addressArgs = args;
                string address = ViewTable.ProcessFunction(requestArgs);
                ToolbarInvoker.ProcessFunction(addressArgs, address);
                BitmapService.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Updates the control.
        /// </summary>
        /// <param name="requestResult">
        /// The request result.
        /// </param>
        private void UpdateControl(MenuItemLayout requestResult)
        {
            // Read once into a local for the same reason as the before-send handlers.
            Callback<FunctionFactory> handlers = requestFinished;
            if (handlers != null)
            {
                var handler = handlers;
                // Each value is read from the result or its request, so handlers see the error
                // already rewritten above.
                FunctionFactory args = new FunctionFactory();
                FunctionFactory stateArgs = args;
                PackageResolver stateRequest = ContextLayout.ProcessFunction(requestResult);
                object state = SelectionService.ProcessFunction(stateRequest);
                StreamSettings.ProcessFunction(stateArgs, state);
                FunctionFactory bodyArgs = args;
                PackageResolver bodyRequest = ContextLayout.ProcessFunction(requestResult);
                byte[] body = CommandSerializer.ProcessFunction(bodyRequest);
                StoreHelper.ProcessFunction(bodyArgs, body);
                FunctionFactory addressArgs = args;
                PackageResolver addressRequest = ContextLayout.ProcessFunction(requestResult);
                string address = ViewTable.ProcessFunction(addressRequest);
                FormQueue.ProcessFunction(addressArgs, address);
                FunctionFactory responseArgs = args;
                var responseData = DockingPaneAttribute.ProcessFunction(requestResult);
                ProcessStream.ProcessFunction(responseArgs, responseData);
                FunctionFactory textArgs = args;
                string responseText = NetworkHelper.ProcessFunction(requestResult);
                DriveEventArgs.ProcessFunction(textArgs, responseText);
                FunctionFactory headerArgs = args;
                var headers = PageQueue.ProcessFunction(requestResult);
                MenuSet.ProcessFunction(headerArgs, headers);
                FileProvider.ProcessFunction(handler, args);
            }
        }

        /// <summary>
        /// Appends the encoded key to the specified text.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <param name="apiKey">
        /// The API key.
        /// </param>
        /// <returns>
        /// Returns the combined text.
        /// </returns>
        public static string QuoteDockingPane(string text, string apiKey)
        {
            // Uses a class-level default seed when the caller gives none.
            string combined = QuoteDockingPane(text, apiKey, StreamQueueConditionAttribute.lastName);
            return combined;
        }

        /// <summary>
        /// Appends the encoded key and seed to the specified text.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <param name="apiKey">
        /// The API key.
        /// </param>
        /// <param name="seed">
        /// The seed.
        /// </param>
        /// <returns>
        /// Returns the combined text.
        /// </returns>
        public static string QuoteDockingPane(string text, string apiKey, string seed)
        {
            // With no key there is nothing to append, so the text is returned unchanged and the
            // seed is ignored.
            bool noKey = BuilderLayout.ProcessFunction(apiKey);
            if (noKey)
            {
                return text;
            }

            // A null seed is treated as empty so the key and seed pair is always written in full
            // once a key is given.
            if (seed == null)
            {
                seed = string.Empty;
            }

            // Key and seed are encoded before being placed into the text so they can sit inside it
            // as values.
            string encodedKey = DeviceInfo.ProcessFunction(apiKey);
            apiKey = encodedKey;
            string encodedSeed = DeviceInfo.ProcessFunction(seed);
            seed = encodedSeed;
            // The array is filled by index: the text, a separator, the key, a seed separator and
            // the seed, then joined in that order.
            string[] created = SolutionConditionAttribute.ProcessFunction(
                StreamCollection.ProcessFunction(4944));
            string[] parts = created;
            parts[StreamCollection.ProcessFunction(4948)] = text;
            string[] separatorParts = parts;
            int separatorIndex = StreamCollection.ProcessFunction(4952);
            string source = text;
            string marker = ToolboxLoader.ProcessFunction(2286);
            // The separator depends on whether the text already contains the marker, so appended
            // values join any existing ones instead of starting a second list.
            int markerIndex = WindowHelper.ProcessFunction(
                source, 
                marker, 
                (StringComparison)StreamCollection.ProcessFunction(4956));
            string separator;
            if (markerIndex != StreamCollection.ProcessFunction(4960))
            {
                separator = ToolboxLoader.ProcessFunction(2289);
            }
            else
            {
                separator = ToolboxLoader.ProcessFunction(2286);
            }

            separatorParts[separatorIndex] = separator;
            parts[StreamCollection.ProcessFunction(4964)] = apiKey;
            string[] seedParts = parts;
            int seedSeparatorIndex = StreamCollection.ProcessFunction(4968);
            string seedSeparator = ToolboxLoader.ProcessFunction(2292);
            seedParts[seedSeparatorIndex] = seedSeparator;
            parts[StreamCollection.ProcessFunction(4972)] = seed;
            // The parts are joined into one string; the text itself is not changed.
            string combined = TextFileOptions.ProcessFunction(parts);
            return combined;
        }

        /// <summary>
        /// Gets the name header.
        /// </summary>
        /// <returns>
        /// The name header.
        /// </returns>
        public static string get_ExitIcon()
        {
            return nameHeader;
        }

        /// <summary>
        /// Sets the name header.
        /// </summary>
        /// <param name="value">
        /// The name header.
        /// </param>
        public static void set_ExitIcon(string value)
        {
            // Replaces the value set by the static constructor for all later calls, across all
            // instances.
            nameHeader = value;
        }
        #endregion

        /// <summary>
        /// Builds a value from the name header.
        /// </summary>
        /// <returns>
        /// Return the built value.
        /// </returns>
        public static string UpdateControl()
        {
            string header = get_ExitIcon();
            string source = header;
            // A new generator is made on each call, and its result depends on the header length.
            OutlineDesigner designer = new OutlineDesigner();
            OutlineDesigner generator = designer;
            int length = PaneAttribute.ProcessFunction(source);
            // The start comes from the generator and the length is fixed, so the header must be
            // long enough for that span to fit from the chosen start.
            int next = generator.Next(length);
            int start = next;
            string part = ControlInfo.ProcessFunction(
                source, 
                start, 
                StreamCollection.ProcessFunction(4976));
            return part;
        }

        /// <summary>
        /// Combines the specified text with a value built from the name header.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <returns>
        /// Return the combined text.
        /// </returns>
        public static string ExitIcon(string text)
        {
            string source = text;
            string marker = ToolboxLoader.ProcessFunction(2295);
            // The built value changes between calls as the start changes, so two calls on the same
            // text can give different results.
            string built = UpdateControl();
            string combined = FormAttribute.ProcessFunction(source, marker, built);
            return combined;
        }
    }
}
