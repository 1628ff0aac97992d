/*
 * Keeps per-tag channel callbacks and properties, replays queued messages for newly bound
 * channels, and handles the results of unsubscribe, publish, notify and service requests. Each
 * public request method checks its argument, hands it to a delegate (bwq, bws, bwu, bww) and
 * returns the client so calls can be chained. Each result handler takes the original arguments
 * back out of the RequestResult and raises a before-event. When args.QuoteSymbol() is non-null it
 * may call the public method again; otherwise it updates local state and raises an after-event.
 * Outgoing batches get client id, session id and a sequential message id, then are sent
 * synchronously or through a callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Newtonsoft.Json;

namespace Jalrora.Core
{
    public sealed partial class SignallingClient : SignallingClientBase
    {
        /// <summary>
        /// Stores the callback for every channel under the tag and the properties under the key
        /// ProcessPciture(channel, tag), then replays pending messages. Both steps run under the
        /// nodeCache lock, and the nested lock taken by the replay overload is the same monitor,
        /// which C# allows to be re-entered.
        /// </summary>
        Int32 ClearClient(string tag, String[] channels, Callback<SubscribeReceiveArgs> callback, Dictionary<string, Object> properties, Int32 result)
        {

            Object syncRoot = nodeCache;

            lock (syncRoot)
            {

                // Gets or creates the tag's channel map; a channel listed twice, or already bound,
                // simply has its callback overwritten.
                Dictionary<string, Callback<SubscribeReceiveArgs>> callbacks = this.bck.ContainsKey(tag) ? this.bck[tag] : new Dictionary<string, Callback<SubscribeReceiveArgs>>();

                if (!this.bck.ContainsKey(tag)) this.bck[tag] = callbacks;

                foreach (var channel in channels)
                {
                    callbacks[channel] = callback;

                    this.bcl[ProcessPciture(channel, tag)] = properties;
                }

                // Replay runs only after every channel's callback and properties are recorded, and
                // the returned value replaces result.
                Int32 replayed = this.ClearClient(channels, result);
                result = replayed;
            }

            return result;
        }
        /// <summary>
        /// Each channel's pending list is taken out of bcm before it is dispatched, so the same
        /// messages cannot be replayed twice. result is threaded through every
        /// DispatchReceivedMessage call and the last return wins; with no pending lists, or an
        /// empty channels array, result comes back unchanged.
        /// </summary>
        Int32 ClearClient(String[] channels, Int32 result)
        {

            Object syncRoot = this.nodeCache;

            lock (syncRoot)
            {
                foreach (var channel in channels)
                {
                    List<VALMEBEX.WebSync.Message> pending;

                    if (this.bcm.TryGetValue(channel, out pending))
                        this.bcm.Remove(channel);

                    // TryGetValue leaves pending null when the channel has nothing queued.
                    if (pending != null)
                        foreach (var message in pending)
                            result = this.DispatchReceivedMessage(message, result);
                }
            }

            return result;
        }
        /// <summary>
        /// Throws ArgumentException when EventNames is null or empty. A null AppKey becomes the
        /// empty string, because RegisterQueue later builds lookup keys from it.
        /// </summary>
        public SignallingClient Unsubscribe(UnsubscribeArgs site)
        {
            if (site.EventNames == null || site.EventNames.Length <= 0)
                throw new ArgumentException(ToolboxLoader.ProcessFunction(84448));

            if (site.AppKey == null)
                site.AppKey = string.Empty;

            this.bwq(site);

            return this;
        }

        /// <summary>
        /// Handles an unsubscribe result: it raises the beu event first, and the bev event is
        /// raised on both later paths. On the success path it also removes the returned channels
        /// from the subscription state and from the per-tag maps.
        /// </summary>
        void RegisterQueue(RequestResult args)
        {
            Object state = args.ClearClient(bff);
            UnsubscribeArgs site = state as UnsubscribeArgs;

            var before = new ConditionQueue().ComplexCast(site);

            this.ClearClient(beu, before, ToolboxLoader.ProcessFunction(84748), args);

            if (args.QuoteSymbol() != null)
            {

                // A true flag makes the handler reset the arguments with ParseFolder(false) and
                // issue Unsubscribe again.
                var flag = this.ClearClient(site, args, false);
                this.RegisterPath(site, args, false);

                var after = new PathType().ComplexCast(site);

                this.RegisterPath(bev, after, ToolboxLoader.ProcessFunction(84791), args);

                if (flag)
                {
                    site.ParseFolder(false);
                    this.Unsubscribe(site);
                }

                return;
            }

            // Runs under the bcc lock, so that bcf and bcd change together.
            lock (this.bcc)
            {
                foreach (var channel in args.Response.Channels)
                {
                    SubscribeArgs options;

                    // Uses the same key shape as subscription: the channel combined with the
                    // AppKey.
                    var key = ProcessPciture(channel, site.AppKey);

                    if (!this.bcf.TryGetValue(key, out options))
                        options = null;


                    if (options != null)
                    {

                        // Strips just this channel from the stored SubscribeArgs. For example,
                        // EventNames {"a","b"} with channel "a" becomes {"b"}; List.Remove drops
                        // only the first match.
                        var remaining = options.EventNames.ToList<string>();

                        remaining.Remove(channel);

                        options.EventNames = remaining.ToArray();

                        this.bcf.Remove(key);

                        // One SubscribeArgs can sit under several keys, so it leaves bcd only
                        // after no remaining bcf entry refers to it.
                        if (!this.bcf.ContainsValue(options))
                            this.bcd.Remove(options);
                    }

                }
            }

            // Clears bcj entries and the callbacks and properties for the tag and channels the
            // response reports, not for those in the request.
            this.RegisterPath(args.Response.Tag, args.Response.Channels);
            this.ProcessPciture(args.Response.Tag, args.Response.Channels);

            this.PublishPartitionCollection(site, args, false);
            this.RegisterPath(site, args, false);

            var completed = new PathType().ComplexCast(site);

            this.RegisterPath(bev, completed, ToolboxLoader.ProcessFunction(84791), args);
        }
        /// <summary>
        /// Under the bci lock, removes each name from bcj[key] and drops the key once its
        /// dictionary is empty. A missing key does nothing.
        /// </summary>
        void RegisterPath(String key, String[] names)
        {
            Object syncRoot = this.bci;

            lock (syncRoot)
            {
                Dictionary<string, Object> values;

                if (this.bcj.TryGetValue(key, out values))
                {
                    foreach (var name in names)
                    {
                        values.Remove(name);
                    }

                    if (values.Count == 0)
                        this.bcj.Remove(key);
                }
            }
        }
        /// <summary>
        /// Undoes the registration in the tag overload of ClearClient, removing each channel's
        /// callback and its properties under the same composite key. The tag is dropped once it has
        /// no callbacks left.
        /// </summary>
        void ProcessPciture(String tag, String[] channels)
        {
            Object syncRoot = this.nodeCache;

            lock (syncRoot)
            {
                Dictionary<string, Callback<SubscribeReceiveArgs>> callbacks;

                if (this.bck.TryGetValue(tag, out callbacks))
                {
                    foreach (var channel in channels)
                    {
                        callbacks.Remove(channel);
                        this.bcl.Remove(ProcessPciture(channel, tag));
                    }

                    if (callbacks.Count == 0)
                        this.bck.Remove(tag);
                }
            }
        }
        /// <summary>
        /// Both Name and Key must be non-empty, or ArgumentException is thrown before anything is
        /// queued.
        /// </summary>
        public SignallingClient Publish(PublishArgs dictionary)
        {
            if (String.IsNullOrEmpty(dictionary.Name))
                throw new ArgumentException(ToolboxLoader.ProcessFunction(80701));

            if (String.IsNullOrEmpty(dictionary.Key))
                throw new ArgumentException(ToolboxLoader.ProcessFunction(84824));

            this.bws(dictionary);

            return this;
        }
        /// <summary>
        /// Handles a publish result: it raises bex first, then bey on both later paths. The success
        /// path touches no subscription state.
        /// </summary>
        void DeleteSymbol(RequestResult args)
        {
            Object state = args.ClearClient(bff);
            PublishArgs dictionary = state as PublishArgs;

            var before = new NodeQueue().ComplexCast(dictionary);

            this.ClearClient(bex, before, ToolboxLoader.ProcessFunction(84906), args);

            if (args.QuoteSymbol() != null)
            {

                // A true flag makes the handler reset the arguments and call Publish again.
                var flag = this.ClearClient(dictionary, args, false);
                this.RegisterPath(dictionary, args);

                var after = new WindowSite().ComplexCast(dictionary);

                this.RegisterPath(bey, after, ToolboxLoader.ProcessFunction(84941), args);
                if (flag)
                {
                    dictionary.ParseFolder(false);
                    this.Publish(dictionary);
                }
                return;
            }

            this.ClearClient(dictionary, args);
            this.RegisterPath(dictionary, args);

            var completed = new WindowSite().ComplexCast(dictionary);

            this.RegisterPath(bey, completed, ToolboxLoader.ProcessFunction(84941), args);
        }
        /// <summary>
        /// Only DataJson is checked; an empty or null value throws.
        /// </summary>
        public SignallingClient Notify(NotifyArgs manager)
        {
            if (String.IsNullOrEmpty(manager.DataJson))
                throw new ArgumentException(ToolboxLoader.ProcessFunction(84824));

            this.bwu(manager);

            return this;
        }

        /// <summary>
        /// Handles a notify result with the same shape as the publish handler, using the bfa and
        /// bfb events, and calls Notify again when the flag is true.
        /// </summary>
        void BuildStore(RequestResult args)
        {
            Object state = args.ClearClient(bff);
            NotifyArgs manager = state as NotifyArgs;

            var before = new ProjectLoader().ComplexCast(manager);

            this.ClearClient(bfa, before, ToolboxLoader.ProcessFunction(84997), args);

            if (args.QuoteSymbol() != null)
            {

                var flag = this.ClearClient(manager, args, false);
                this.RegisterPath(manager, args);

                var after = new ActivatorConverter().ComplexCast(manager);

                this.RegisterPath(bfb, after, ToolboxLoader.ProcessFunction(85030), args);
                if (flag)
                {
                    manager.ParseFolder(false);
                    this.Notify(manager);
                }

                return;
            }

            this.ClearClient(manager, args);
            this.RegisterPath(manager, args);

            var completed = new ActivatorConverter().ComplexCast(manager);

            this.RegisterPath(bfb, completed, ToolboxLoader.ProcessFunction(85030), args);
        }
        /// <summary>
        /// Only Name is checked.
        /// </summary>
        public SignallingClient Service(ServiceArgs manager)
        {
            if (String.IsNullOrEmpty(manager.Name))
                throw new ArgumentException(ToolboxLoader.ProcessFunction(80701));

            this.bww(manager);

            return this;
        }
        /// <summary>
        /// Handles a service result with the same shape, using the bfd and bfe events, and calls
        /// Service again when the flag is true.
        /// </summary>
        void ReduceView(RequestResult args)
        {
            Object state = args.ClearClient(bff);
            ServiceArgs manager = state as ServiceArgs;

            var before = new MenuItemProvider().ComplexCast(manager);

            this.ClearClient(bfd, before, ToolboxLoader.ProcessFunction(85086), args);

            if (args.QuoteSymbol() != null)
            {

                var flag = this.ClearClient(manager, args, false);
                this.RegisterPath(manager, args);

                var after = new AspectSettings().ComplexCast(manager);

                this.RegisterPath(bfe, after, ToolboxLoader.ProcessFunction(85121), args);

                if (flag)
                {
                    manager.ParseFolder(false);
                    this.Service(manager);
                }

                return;
            }

            this.ClearClient(manager, args);
            this.RegisterPath(manager, args);

            var completed = new AspectSettings().ComplexCast(manager);

            this.RegisterPath(bfe, completed, ToolboxLoader.ProcessFunction(85121), args);
        }

        /// <summary>
        /// An explicit value always wins. Otherwise Synchronize() is called once as a gate; if that
        /// gives a value, it is called again and the second result is returned, with null read as
        /// false. For example, first true and then null gives false, and a null first call gives
        /// false.
        /// </summary>
        internal bool ClearClient(Boolean? value)
        {
            if (value.HasValue)
                return value.GetValueOrDefault();

            Boolean? current = this.Synchronize();
            Boolean? fallback = current;

            if (fallback.HasValue)
            {
                Boolean? latest = this.Synchronize();

                return latest.GetValueOrDefault();
            }

            return false;
        }

        /// <summary>
        /// Sends a single request as a one-element batch.
        /// </summary>
        void RemoveServer(QueuedRequest editor, String target, Boolean synchronous, Int32 timeout) { this.ClearClient(new QueuedRequest[] { editor }, target, synchronous, timeout); }
        void ClearClient(QueuedRequest[] editors, String target, Boolean synchronous, Int32 timeout)
        {
            // Only a batch of exactly one request can count as a stream: its channel must start
            // with that prefix, compared ordinally.
            Boolean isMeta = false;

            if (editors.Length == 1)
                isMeta = editors[0].Message.Channel.StartsWith(ToolboxLoader.ProcessFunction(83128), StringComparison.Ordinal);

            var editorsById = new Dictionary<string, QueuedRequest>();
            var messages = new List<VALMEBEX.WebSync.Message>();

            foreach (var editor in editors)
            {

                // A client id is stamped only when the client has one and the message carries
                // none, and the session id is set only together with it.
                if (this.ClientId != Guid.Empty)
                    if (editor.Message.ClientId.HasValue == false)
                    {
                        editor.Message.ClientId = this.ClientId;
                        editor.Message.SessionId = this.DateBinding();
                    }

                if (this.Shutdown())
                    editor.Message.DisableBinary = this.Shutdown();



                Object syncRoot = this.uri;

                // The counter is bumped under the uri lock, so concurrent senders get distinct
                // ids. If bbw is 41, this message gets "42".
                lock (syncRoot)
                {
                    this.bbw++;
                    editor.Message.Id = this.bbw.ToString();
                }

                messages.Add(editor.Message);

                // Maps the id just assigned to its request; the map travels with the request as
                // state.RequestMapping.
                editorsById[editor.Message.Id] = editor;
            }

            // extension and target both come from bvy applied to the same original target.
            String extension = this.bvy(target);

            target = this.bvy(target);

            // Stream requests always use PendingCount and the bcw serializer. Other requests keep
            // a non-zero timeout, and a zero timeout becomes Bedded().
            if (isMeta)
                timeout = this.PendingCount;
            else
                if (timeout == 0)
                    timeout = this.Bedded();


            ViewSerializer serializer = isMeta ? this.bcw : this.bcv;

            var request = new ToolboxCollection(base.ClearClient());

            request.Messages = messages.ToArray();
            request.OnRequestCreated = new Callback<QueueEventArgs>(base.ClearClient);
            request.OnResponseReceived = new Callback<ProcessManager>(base.ClearClient);
            request.OnHttpRequestCreated = new Callback<Options>(base.ClearClient);
            request.OnHttpResponseReceived = new Callback<PathLayout>(base.ClearClient);
            request.Sender = this;
            request.Timeout = timeout;
            request.Url = target;

            request.ClearClient(ToolboxLoader.ProcessFunction(85146), extension);

            var state = new RegistrySerializer();
            state.Requests = editors;
            state.RequestMapping = editorsById;
            state.IsStream = isMeta;

            request.ClearClient(bfh, state);

            // Both paths end in ClearClient(PcitureSet): it is called directly with the returned
            // response here, or passed as the completion callback below.
            if (synchronous)
            {
                PcitureSet response = serializer.GenerateFile(request);
                this.ClearClient(response);
                return;
            }

            serializer.GenerateFile(request, new Callback<PcitureSet>(this.ClearClient));
        }
        /// <summary>
        /// Gives every request in the batch, in order, a RequestResult built from its PooledBind()
        /// and the shared exception. An empty batch invokes no callbacks.
        /// </summary>
        void ClearClient(RegistrySerializer state, Exception exception)
        {

            foreach (var editor in state.Requests)
            {

                Callback<RequestResult> callback = editor.Callback;

                RequestResult args = new RequestResult()
                    .As<RequestResult>(editor.PooledBind())
                    .As<RequestResult>(exception);

                callback(args);
            }
        }
    }
}
