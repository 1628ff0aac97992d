/*
 * Declares twenty instance events and three static events with custom add and remove accessors
 * that all go through one lock-free helper, Exchange. Each accessor passes Exchange its own
 * backing field by reference, the incoming handler, a merge function
 * (DriveSettings.ProcessFunction on add, ComponentSet.ProcessFunction on remove) and a cast
 * function that turns the merged Delegate back into the field's handler type. Exchange retries its
 * compare-and-swap until it succeeds, so concurrent subscribers to the same event do not overwrite
 * each other's update. ToMethodString is a separate static method that builds a string through a
 * chain of helper calls and touches none of the event fields.
 */
using System;
using System.Threading;

namespace Jalrora.Core
{
    public sealed partial class SignallingClient : SignallingClientBase
    {
        /// <summary>
        /// Replaces field with cast(merge(old, value)) without taking a lock. Because field is a
        /// ref parameter, the same helper serves both the instance and the static backing fields.
        /// The class constraint is what lets Interlocked.CompareExchange&lt;T&gt; accept T, and it
        /// makes the != test in the loop a reference comparison.
        /// </summary>
        private static void Exchange<T>(ref T field, T value, Func<T, T, Delegate> merge, Func<Delegate, T> cast) where T : class
        {
            // The field is read directly only once. Every later snapshot comes from the return
            // value of CompareExchange.
            T current = field;
            T previous;
            do
            {
                previous = current;
                // CompareExchange stores the merged value only if field still holds previous, and
                // it returns whatever field held at that moment. Example: thread A reads H1, then
                // thread B swaps H1 for H1+H2. A's exchange fails and returns H1+H2, and A's next
                // pass merges into that value, so B's handler is kept. Because merge and cast run
                // again on every pass, one accessor call may invoke them several times.
                current = Interlocked.CompareExchange(ref field, cast(merge(previous, value)), previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Every event below follows this shape, each with its own backing field and its own cast
        /// helper. Two events must never share a field, or their handler lists would be merged
        /// together.
        /// </summary>
        public event Callback<FileInfo> ClearFileInfo
        {
            // Add and remove differ only in the merge function. Both use the same cast function,
            // so the field is written with the same conversion either way.
            add { Exchange(ref bdk, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => WindowTableActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdk, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => WindowTableActionInfo.ProcessFunction(d)); }
        }

        public event Callback<ProjectFactory> ClearProjectFactory
        {
            add { Exchange(ref bdl, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => EditorListActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdl, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => EditorListActionInfo.ProcessFunction(d)); }
        }

        public event Callback<PartitionCollection> ClearPartitionCollection
        {
            add { Exchange(ref bdm, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => OptionsListActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdm, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => OptionsListActionInfo.ProcessFunction(d)); }
        }

        public event Callback<RegistryDesigner> ClearRegistryDesigner
        {
            add { Exchange(ref bdn, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => DirectorySerializerActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdn, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => DirectorySerializerActionInfo.ProcessFunction(d)); }
        }

        public event Callback<ContextTree> ClearContextTree
        {
            add { Exchange(ref bdo, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => ReferenceTypeActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdo, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => ReferenceTypeActionInfo.ProcessFunction(d)); }
        }

        public event Callback<DriveScope> ClearDriveScope
        {
            add { Exchange(ref bdp, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => PaneStackActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdp, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => PaneStackActionInfo.ProcessFunction(d)); }
        }

        public event Callback<DiskDictionary> ClearDiskDictionary
        {
            add { Exchange(ref bdq, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => MemoryQueueActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdq, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => MemoryQueueActionInfo.ProcessFunction(d)); }
        }

        public event Callback<IconType> ClearIconType
        {
            add { Exchange(ref bdr, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => BuilderEditorActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdr, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => BuilderEditorActionInfo.ProcessFunction(d)); }
        }

        public event Callback<PluginDictionary> ClearPluginDictionary
        {
            add { Exchange(ref bds, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => EmulatorFactoryActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bds, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => EmulatorFactoryActionInfo.ProcessFunction(d)); }
        }

        /// <summary>
        /// Despite the event's name, handlers here are Callback&lt;PublishSuccessArgs&gt;, and they
        /// are kept in bdt.
        /// </summary>
        public event Callback<PublishSuccessArgs> ClearCommandManager
        {
            add { Exchange(ref bdt, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => AssistantFactoryActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdt, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => AssistantFactoryActionInfo.ProcessFunction(d)); }
        }

        public event Callback<SolutionInfo> ClearSolutionInfo
        {
            add { Exchange(ref bdu, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => CommandLayoutActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdu, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => CommandLayoutActionInfo.ProcessFunction(d)); }
        }

        public event Callback<ActivatorDictionary> ClearActivatorDictionary
        {
            add { Exchange(ref bdv, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => TemplateResolverActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdv, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => TemplateResolverActionInfo.ProcessFunction(d)); }
        }

        public event Callback<ProcessType> ClearProcessType
        {
            add { Exchange(ref bdw, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => ConfigTreeActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdw, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => ConfigTreeActionInfo.ProcessFunction(d)); }
        }

        /// <summary>
        /// Handlers for this event are Callback&lt;NotifyFailureArgs&gt;, and they are kept in bdx.
        /// </summary>
        public event Callback<NotifyFailureArgs> ClearDockingPaneLoader
        {
            add { Exchange(ref bdx, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => WindowStreamActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdx, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => WindowStreamActionInfo.ProcessFunction(d)); }
        }

        public event Callback<EditorTree> ClearEditorTree
        {
            add { Exchange(ref bdy, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => ConditionDictionaryActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdy, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => ConditionDictionaryActionInfo.ProcessFunction(d)); }
        }

        public event Callback<PartitionLayout> ClearPartitionLayout
        {
            add { Exchange(ref bdz, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => PartitionInvokerActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bdz, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => PartitionInvokerActionInfo.ProcessFunction(d)); }
        }

        public event Callback<ProcessProvider> ClearProcessProvider
        {
            add { Exchange(ref bea, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => ProjectDesignerActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bea, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => ProjectDesignerActionInfo.ProcessFunction(d)); }
        }

        public event Callback<RegistryScope> ClearRegistryScope
        {
            add { Exchange(ref beb, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => SelectionTokenActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref beb, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => SelectionTokenActionInfo.ProcessFunction(d)); }
        }

        public event Callback<FunctionScope> ClearFunctionScope
        {
            add { Exchange(ref bec, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => NodeServiceActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bec, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => NodeServiceActionInfo.ProcessFunction(d)); }
        }

        public event Callback<BuilderType> ClearBuilderType
        {
            add { Exchange(ref bed, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => ControlLoaderActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bed, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => ControlLoaderActionInfo.ProcessFunction(d)); }
        }

        /// <summary>
        /// Builds its result only from static helper calls, so it needs no instance and reads no
        /// event field. Each step's output feeds the next one.
        /// </summary>
        public static string ToMethodString()
        {
            var _d1 = MemoryTable.ProcessFunction();
            // The ref calls that follow may reassign ____d1 but never _d1, because _d1 is a
            // separate local that keeps the value MemoryTable.ProcessFunction returned.
            var ____d1 = _d1;
            var __numbers = ConditionManager.ProcessFunction(ref ____d1);
            var __fixStr1 = PageContext.ProcessFunction(ref __numbers);

            // The second argument is computed from __fixStr1 itself, so it is derived from the
            // same string passed as the first argument. The third argument comes from
            // StreamCollection.ProcessFunction given a fixed constant.
            return ControlInfo.ProcessFunction(
                __fixStr1,
                PaneAttribute.ProcessFunction(__fixStr1) - StreamCollection.ProcessFunction(34380),
                StreamCollection.ProcessFunction(34384));
        }

        /// <summary>
        /// The static events use the same lock-free Exchange pattern, but their backing fields are
        /// shared across every SignallingClient instance. A handler added here stays attached until it
        /// is removed explicitly.
        /// </summary>
        public static event IconHelper<SignallingClient, ConnectionTable> OnConnectRequest
        {
            // Because bee is static, subscriptions made through any SignallingClient instance
            // contend on this one field. Under load, that contention shows up as extra retries
            // inside Exchange.
            add { Exchange(ref bee, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => ComponentListActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bee, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => ComponentListActionInfo.ProcessFunction(d)); }
        }

        public static event IconHelper<SignallingClient, CommandService> OnConnectResponse
        {
            // Uses its own static field, bef, and its own cast helper, so handlers added here stay
            // separate from OnConnectRequest even though both events share the same merge
            // functions.
            add { Exchange(ref bef, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => PluginTokenActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref bef, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => PluginTokenActionInfo.ProcessFunction(d)); }
        }

        public static event IconHelper<SignallingClient, Store> OnConnectEnd
        {
            // The last static event follows the same pattern with beg. Removing a handler goes
            // through ComponentSet.ProcessFunction inside the same retry loop as adding one.
            add { Exchange(ref beg, value, (a, b) => DriveSettings.ProcessFunction(a, b), d => DirectoryScopeActionInfo.ProcessFunction(d)); }
            remove { Exchange(ref beg, value, (a, b) => ComponentSet.ProcessFunction(a, b), d => DirectoryScopeActionInfo.ProcessFunction(d)); }
        }
    }
}
