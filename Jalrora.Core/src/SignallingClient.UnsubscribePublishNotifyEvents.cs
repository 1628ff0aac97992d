/*
 * Turns a finished request's result into typed payload objects and hands them to callbacks, for
 * subscribe, unsubscribe, publish, notify and service requests, plus a bulk path driven by a
 * stored key table. Each single-request handler builds a fresh payload, fills it from
 * loader.Response and the request args, stamps Date through bwz and attaches this client. It then
 * passes the payload first to a client-wide callback field and then to the callback carried by the
 * args. The bool-returning handlers pass the allowed flag only through the per-request callback.
 * The ClientMethodArgs handler collects entries from bcj under a lock and raises two
 * unsubscribe-side payloads per entry after releasing it.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
namespace Jalrora.Core
{
    public sealed partial class SignallingClient : SignallingClientBase
    {
        /// <summary>
        /// Builds an ActionInvoker for a SubscribeArgs request; besides the common fields it sets
        /// only one extra value, read from source through ConfigDesignerConditionAttribute, and it
        /// sets no channel data.
        /// </summary>
        void RegisterPath(SubscribeArgs source, RequestResult loader)
        {
            ActionInvoker item = new ActionInvoker();
            // The cast to VALMEBEX.WebSync.Extensible picks the ClearClient overload that takes
            // that type; args that do not derive from it throw InvalidCastException here, before
            // any callback runs.
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            MethodOptionsConditionAttribute.ProcessFunction(item, ConfigDesignerConditionAttribute.ProcessFunction(source));
            // Every handler in this class stamps Date the same way, from bwz over the response, so
            // payloads from one result carry the same Date source.
            item.Date = bwz(loader.Response);
            // Passing this attaches the sending client to the payload, so a handler shared by
            // several clients can tell them apart.
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            // Reading the field once into a local means the null check and the call use the same
            // reference, even if another thread reassigns bdi in between.
            Callback<ActionInvoker> sharedQueue = bdi;
            if (sharedQueue != null)
            {
                // Each dispatch site fetches its name string from ToolboxLoader with its own
                // index; the shared and per-request sites use different indices.
                string name = ToolboxLoader.ProcessFunction(87604);
                ClearClient<ActionInvoker>(sharedQueue, item, name);
            }
            // The per-request callback comes from the args, not the client; when both callbacks
            // exist the client-wide one runs first.
            Callback<ActionInvoker> sourceQueue = ConfigQueueConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<ActionInvoker> queue = ConfigQueueConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(87663);
                ClearClient<ActionInvoker>(queue, item, name);
            }
        }

        /// <summary>
        /// Bool handler for UnsubscribeArgs. The result is allowed unchanged when the args carry no
        /// callback; otherwise it is whatever ClearClient&lt;RegistryDesigner&gt;(queue, allowed,
        /// item, name) returns. The client-wide overload takes no flag, so bdn cannot change the
        /// result. Example: allowed true and no per-request callback, so the method returns true.
        /// </summary>
        bool ClearClient(UnsubscribeArgs source, RequestResult loader, bool allowed)
        {
            RegistryDesigner item = new RegistryDesigner();
            // channels is derived from the response together with the unsubscribe args.
            item.channels = ClearClient(loader.Response, source);
            // Only the four bool handlers set this value, and it is derived from the whole loader
            // rather than just its Response.
            PcitureStackConditionAttribute.ProcessFunction(item, LineTokenConditionAttribute.QuoteSymbol(loader));
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<RegistryDesigner> sharedQueue = bdn;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(87730);
                ClearClient<RegistryDesigner>(sharedQueue, item, name);
            }
            Callback<RegistryDesigner> sourceQueue = NetworkEditorConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<RegistryDesigner> queue = NetworkEditorConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(87791);
                // Overwrites allowed, so the returned value reflects the per-request callback's
                // answer rather than the caller's input.
                allowed = ClearClient<RegistryDesigner>(queue, allowed, item, name);
            }
            return allowed;
        }

        /// <summary>
        /// Non-bool unsubscribe counterpart that builds a PartitionCollection; it has no
        /// loader-derived value from QuoteSymbol, and it records flag in forced. The bulk handler
        /// at the end of this class calls it once per collected site.
        /// </summary>
        void PublishPartitionCollection(UnsubscribeArgs source, RequestResult loader, bool flag)
        {
            PartitionCollection item = new PartitionCollection();
            item.channels = ClearClient(loader.Response, source);
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            // forced is copied straight from flag; in the bulk path that flag comes from a
            // StreamCollection result compared with zero.
            item.forced = flag;
            Callback<PartitionCollection> sharedQueue = bdm;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(87860);
                ClearClient<PartitionCollection>(sharedQueue, item, name);
            }
            Callback<PartitionCollection> sourceQueue = XmlFileDesignerConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<PartitionCollection> queue = XmlFileDesignerConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(87921);
                ClearClient<PartitionCollection>(queue, item, name);
            }
        }

        /// <summary>
        /// Builds a ContextTree for an unsubscribe. It sets no channel data, only the common fields
        /// and isSubscribeSuccess from flag.
        /// </summary>
        void RegisterPath(UnsubscribeArgs source, RequestResult loader, bool flag)
        {
            ContextTree item = new ContextTree();
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            item.isSubscribeSuccess = flag;
            Callback<ContextTree> sharedQueue = bdo;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(87990);
                ClearClient<ContextTree>(sharedQueue, item, name);
            }
            Callback<ContextTree> sourceQueue = ProcessAttributeConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<ContextTree> queue = ProcessAttributeConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88053);
                ClearClient<ContextTree>(queue, item, name);
            }
        }

        /// <summary>
        /// Bool handler for PublishArgs. It fills the SolutionInfo with channel, a JSON value and a
        /// byte value, all from the response and the args, and returns allowed under the same rule
        /// as the unsubscribe bool handler.
        /// </summary>
        bool ClearClient(PublishArgs source, RequestResult loader, bool allowed)
        {
            SolutionInfo item = new SolutionInfo();
            // Publish payloads hold a single channel, unlike the channels field set on unsubscribe
            // payloads.
            item.channel = ClearClient(loader.Response, source);
            item.dataJson = RegisterPath(loader.Response, source);
            // dataBytes comes from bxc here, while the service handlers use bxd for the same
            // field.
            item.dataBytes = bxc(loader.Response, source);
            PcitureStackConditionAttribute.ProcessFunction(item, LineTokenConditionAttribute.QuoteSymbol(loader));
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<SolutionInfo> sharedQueue = bdu;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88124);
                ClearClient<SolutionInfo>(sharedQueue, item, name);
            }
            Callback<SolutionInfo> sourceQueue = TemplateEditorConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<SolutionInfo> queue = TemplateEditorConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88177);
                // The per-request callback's return value replaces allowed; the bdu dispatch above
                // has no say in the result.
                allowed = ClearClient<SolutionInfo>(queue, allowed, item, name);
            }
            return allowed;
        }

        /// <summary>
        /// Non-bool publish counterpart: same channel, JSON and byte fields as the bool handler but
        /// no QuoteSymbol value and no flag, and it dispatches a PublishSuccessArgs through bdt.
        /// </summary>
        void ClearClient(PublishArgs source, RequestResult loader)
        {
            PublishSuccessArgs item = new PublishSuccessArgs();
            item.channel = ClearClient(loader.Response, source);
            item.dataJson = RegisterPath(loader.Response, source);
            item.dataBytes = bxc(loader.Response, source);
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<PublishSuccessArgs> sharedQueue = bdt;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88238);
                ClearClient<PublishSuccessArgs>(sharedQueue, item, name);
            }
            Callback<PublishSuccessArgs> sourceQueue = DriveDesignerConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<PublishSuccessArgs> queue = DriveDesignerConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88291);
                ClearClient<PublishSuccessArgs>(queue, item, name);
            }
        }

        /// <summary>
        /// Publish handler that carries only the common fields in an ActivatorDictionary, with no
        /// channel or data values.
        /// </summary>
        void RegisterPath(PublishArgs source, RequestResult loader)
        {
            ActivatorDictionary item = new ActivatorDictionary();
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<ActivatorDictionary> sharedQueue = bdv;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88352);
                ClearClient<ActivatorDictionary>(sharedQueue, item, name);
            }
            Callback<ActivatorDictionary> sourceQueue = DatabaseScopeConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<ActivatorDictionary> queue = DatabaseScopeConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88407);
                ClearClient<ActivatorDictionary>(queue, item, name);
            }
        }

        /// <summary>
        /// Bool handler for NotifyArgs. It sets lastName and azc from the response, then follows
        /// the same dispatch and return rule as the other bool handlers.
        /// </summary>
        bool ClearClient(NotifyArgs source, RequestResult loader, bool allowed)
        {
            NotifyFailureArgs item = new NotifyFailureArgs();
            item.lastName = ClearClient(loader.Response, source);
            // azc is filled by bxe, and the non-bool notify handler fills azd with the same call.
            item.azc = bxe(loader.Response, source);
            PcitureStackConditionAttribute.ProcessFunction(item, LineTokenConditionAttribute.QuoteSymbol(loader));
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<NotifyFailureArgs> sharedQueue = bdx;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88470);
                ClearClient<NotifyFailureArgs>(sharedQueue, item, name);
            }
            Callback<NotifyFailureArgs> sourceQueue = TextFileSiteConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<NotifyFailureArgs> queue = TextFileSiteConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88521);
                allowed = ClearClient<NotifyFailureArgs>(queue, allowed, item, name);
            }
            return allowed;
        }

        /// <summary>
        /// Non-bool notify counterpart building a ProcessType; it mirrors the bool version but
        /// stores the bxe value in azd and takes no allowed flag.
        /// </summary>
        void ClearClient(NotifyArgs source, RequestResult loader)
        {
            ProcessType item = new ProcessType();
            item.lastName = ClearClient(loader.Response, source);
            item.azd = bxe(loader.Response, source);
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<ProcessType> sharedQueue = bdw;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88580);
                ClearClient<ProcessType>(sharedQueue, item, name);
            }
            Callback<ProcessType> sourceQueue = ToolbarOptionsConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<ProcessType> queue = ToolbarOptionsConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88631);
                ClearClient<ProcessType>(queue, item, name);
            }
        }

        /// <summary>
        /// Notify handler carrying only the common fields in an EditorTree.
        /// </summary>
        void RegisterPath(NotifyArgs source, RequestResult loader)
        {
            EditorTree item = new EditorTree();
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<EditorTree> sharedQueue = bdy;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88690);
                ClearClient<EditorTree>(sharedQueue, item, name);
            }
            Callback<EditorTree> sourceQueue = MenuItemServiceConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<EditorTree> queue = MenuItemServiceConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88743);
                ClearClient<EditorTree>(queue, item, name);
            }
        }

        /// <summary>
        /// Bool handler for ServiceArgs, shaped like the publish bool handler but taking dataBytes
        /// from bxd and dispatching a ProcessProvider through bea.
        /// </summary>
        bool ClearClient(ServiceArgs source, RequestResult loader, bool allowed)
        {
            ProcessProvider item = new ProcessProvider();
            item.channel = ClearClient(loader.Response, source);
            item.dataJson = RegisterPath(loader.Response, source);
            item.dataBytes = bxd(loader.Response, source);
            PcitureStackConditionAttribute.ProcessFunction(item, LineTokenConditionAttribute.QuoteSymbol(loader));
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<ProcessProvider> sharedQueue = bea;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88804);
                ClearClient<ProcessProvider>(sharedQueue, item, name);
            }
            Callback<ProcessProvider> sourceQueue = DriveTableConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<ProcessProvider> queue = DriveTableConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88857);
                allowed = ClearClient<ProcessProvider>(queue, allowed, item, name);
            }
            return allowed;
        }

        /// <summary>
        /// Non-bool service counterpart that builds a PartitionLayout with channel, JSON and byte
        /// values and no flag.
        /// </summary>
        void ClearClient(ServiceArgs source, RequestResult loader)
        {
            PartitionLayout item = new PartitionLayout();
            item.channel = ClearClient(loader.Response, source);
            item.dataJson = RegisterPath(loader.Response, source);
            item.dataBytes = bxd(loader.Response, source);
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<PartitionLayout> sharedQueue = bdz;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(88918);
                ClearClient<PartitionLayout>(sharedQueue, item, name);
            }
            Callback<PartitionLayout> sourceQueue = OutlineSiteConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<PartitionLayout> queue = OutlineSiteConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(88971);
                ClearClient<PartitionLayout>(queue, item, name);
            }
        }

        /// <summary>
        /// Service handler carrying only the common fields in a RegistryScope.
        /// </summary>
        void RegisterPath(ServiceArgs source, RequestResult loader)
        {
            RegistryScope item = new RegistryScope();
            TemplateDesignerConditionAttribute.ProcessFunction(item, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
            item.Date = bwz(loader.Response);
            EditorScopeConditionAttribute.ProcessFunction(item, this);
            PackageSite.ProcessFunction(item, DeviceContext.ProcessFunction(source));
            Callback<RegistryScope> sharedQueue = beb;
            if (sharedQueue != null)
            {
                string name = ToolboxLoader.ProcessFunction(89032);
                ClearClient<RegistryScope>(sharedQueue, item, name);
            }
            Callback<RegistryScope> sourceQueue = ViewContextConditionAttribute.ProcessFunction(source);
            if (sourceQueue != null)
            {
                Callback<RegistryScope> queue = ViewContextConditionAttribute.ProcessFunction(source);
                string name = ToolboxLoader.ProcessFunction(89087);
                ClearClient<RegistryScope>(queue, item, name);
            }
        }

        /// <summary>
        /// Bulk handler: builds one UnsubscribeArgs per inner key of bcj while holding the lock on
        /// bci, then, after releasing the lock, raises two payloads for each.
        /// </summary>
        void ClearClient(ClientMethodArgs source, RequestResult loader)
        {
            // lockTarget starts null and is assigned inside the try, so the finally releases only
            // the object that was actually locked.
            object lockTarget = null;
            // The list is obtained before locking, filled while the lock is held and consumed only
            // after it is released.
            List<UnsubscribeArgs> sites = ViewEventArgsConditionAttribute.ProcessFunction();
            // lockTaken is passed by ref to the locking call, and the release in the finally
            // depends on its value afterwards.
            bool lockTaken = StreamCollection.ProcessFunction(35352) != 0;
            try
            {
                lockTarget = bci;
                ToolbarList.ProcessFunction(lockTarget, ref lockTaken);
                // Outer keys of bcj act as group names; each one is passed to the UnsubscribeArgs
                // constructor together with the path.
                Dictionary<string, Dictionary<string, object>>.KeyCollection groupKeys = SymbolLayoutConditionAttribute.ProcessFunction(bcj);
                Dictionary<string, Dictionary<string, object>>.KeyCollection.Enumerator groups = PaneFactoryConditionAttribute.ProcessFunction(groupKeys);
                try
                {
                    // Walks every group and every key inside it; each key becomes one synthetic
                    // UnsubscribeArgs. If there are no groups, or all groups are empty, sites stays
                    // empty and no events are raised.
                    while (ConditionFactoryConditionAttribute.ProcessFunction(ref groups))
                    {
                        string group = ServerTreeConditionAttribute.ProcessFunction(ref groups);
                        // Each group name looks up its inner dictionary, whose keys, not values,
                        // feed the path arrays.
                        Dictionary<string, object> entries = NetworkListConditionAttribute.ProcessFunction(bcj, group);
                        Dictionary<string, object>.KeyCollection entryKeys = QueueOptions.ProcessFunction(entries);
                        Dictionary<string, object>.KeyCollection.Enumerator keys = ControlTable.ProcessFunction(entryKeys);
                        try
                        {
                            while (BookmarkResolver.ProcessFunction(ref keys))
                            {
                                string key = StubInvoker.ProcessFunction(ref keys);
                                // Each key gets a new array; its length and the slot that receives
                                // the key both come from StreamCollection lookups.
                                string[] path = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(35356));
                                path[StreamCollection.ProcessFunction(35360)] = key;
                                UnsubscribeArgs site = new UnsubscribeArgs(path, group);
                                // Values read from the incoming ClientMethodArgs are copied onto
                                // each synthetic site before it joins the list.
                                ViewResolverConditionAttribute.ProcessFunction(site, FileSerializerConditionAttribute.ProcessFunction(source));
                                StoreSetConditionAttribute.ProcessFunction(site, MenuItemListConditionAttribute.ProcessFunction(source));
                                ConfigProviderConditionAttribute.ProcessFunction(site, NetworkSerializerConditionAttribute.ProcessFunction(source));
                                // The Extensible cast also applies to ClientMethodArgs, so the
                                // bulk path throws InvalidCastException in the same case as the
                                // single handlers.
                                TemplateDesignerConditionAttribute.ProcessFunction(site, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)source));
                                PackageSite.ProcessFunction(site, DeviceContext.ProcessFunction(source));
                                ClientCollectionConditionAttribute.ProcessFunction(sites, site);
                            }
                        }
                        finally
                        {
                            // Disposing each inner enumerator in its own finally keeps one failing
                            // group from leaving it undisposed.
                            keys.Dispose();
                        }
                    }
                }
                finally
                {
                    groups.Dispose();
                }
            }
            finally
            {
                // Release happens only when the locking call reported success, so a failure before
                // the lock is held does not release an unheld lock.
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockTarget);
                }
            }
            // Iteration happens outside the lock, so callbacks run without holding bci, and
            // changes to bcj after this point do not affect this pass.
            List<UnsubscribeArgs>.Enumerator siteEnumerator = EditorSettingsConditionAttribute.ProcessFunction(sites);
            try
            {
                while (ActionTreeConditionAttribute.ProcessFunction(ref siteEnumerator))
                {
                    UnsubscribeArgs current = PartitionContextConditionAttribute.ProcessFunction(ref siteEnumerator);
                    // For every site the PartitionCollection payload goes out before the
                    // ContextTree payload. Example: two groups with one key each give two sites
                    // and four dispatches, in the order partition, context, partition, context.
                    PublishPartitionCollection(current, loader, StreamCollection.ProcessFunction(35364) != 0);
                    RegisterPath(current, loader, StreamCollection.ProcessFunction(35368) != 0);
                }
            }
            finally
            {
                // The list enumerator is disposed even if a callback throws partway through the
                // sites.
                siteEnumerator.Dispose();
            }
        }
    }
}
