using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Jalrora.Core
{
    public sealed partial class PathOptions : DomainManager
    {
        /// <summary>
        /// Removes a handler from the list held in beg without taking a lock. It reads the current
        /// list, builds a replacement from that snapshot, and publishes it only if no other thread
        /// changed beg in the meantime. If another thread did change it, the loop starts over from
        /// the newer value.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, Store> e)
        {
            // Read the field once up front. Each pass after the first starts from the value
            // returned by the failed exchange, so beg is not read a second time.
            IconHelper<PathOptions, Store> o = beg;
            IconHelper<PathOptions, Store> p;
            do
            {
                // p is the snapshot that this pass bases its work on. The exchange below succeeds
                // only if beg still holds this same reference.
                p = o;
                // The candidate is built from the snapshot p, not from the field itself. Another
                // thread may replace beg while this runs, and that change must not be silently
                // overwritten. This call can run several times under contention, so it must not
                // have side effects beyond producing a value.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                // Converts the general Delegate result back to the field's own type so it can be
                // stored in beg.
                IconHelper<PathOptions, Store> by = DirectoryScopeActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, Store> @as = by;
                // This is an atomic compare-and-swap. It writes the candidate only when beg is
                // still the same reference as p, and in every case it returns the value beg held
                // just before the call. Example: threads A and B both read list L. A swaps in L1
                // and gets back L. B then tries to swap L for L2, but gets back L1, so B's pass
                // fails and B rebuilds from L1.
                IconHelper<PathOptions, Store> @do = Interlocked.CompareExchange(ref beg, @as, p);
                // If the exchange failed, o now holds the newer list, and the next pass uses it as
                // its snapshot.
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds a handler to the list held in beh, using the same lock-free retry loop as the other
        /// accessors. A concurrent add or remove on beh causes a retry, never a lost update.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, DeploymentConverter> e)
        {
            IconHelper<PathOptions, DeploymentConverter> o = beh;
            IconHelper<PathOptions, DeploymentConverter> p;
            do
            {
                // The snapshot that the exchange below must still match.
                p = o;
                // The new list is built from the snapshot and the handler e. This can repeat on
                // retry, so it must not have side effects.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                // Converts the combined Delegate back to the type of beh.
                IconHelper<PathOptions, DeploymentConverter> by = BuilderTokenActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, DeploymentConverter> @as = by;
                // Publishes the candidate only if beh still equals p. The return value is the
                // field as it was, which the loop checks to see whether it won.
                IconHelper<PathOptions, DeploymentConverter> @do = Interlocked.CompareExchange(ref beh, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes a handler from beh. It is the same loop as the add accessor, but the candidate
        /// comes from ComponentSet instead of DriveSettings.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, DeploymentConverter> e)
        {
            IconHelper<PathOptions, DeploymentConverter> o = beh;
            IconHelper<PathOptions, DeploymentConverter> p;
            do
            {
                p = o;
                // Builds the list without e, from the snapshot p. Under contention this is
                // repeated against the newer list, so a handler added meanwhile by another thread
                // is kept.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, DeploymentConverter> by = BuilderTokenActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, DeploymentConverter> @as = by;
                // Writes only if beh is unchanged since p was taken.
                IconHelper<PathOptions, DeploymentConverter> @do = Interlocked.CompareExchange(ref beh, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bei. It follows the same rule as every accessor here: one snapshot per pass, one
        /// compare-and-swap, and a retry until the swap wins.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, VectorLoader> e)
        {
            IconHelper<PathOptions, VectorLoader> o = bei;
            IconHelper<PathOptions, VectorLoader> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, VectorLoader> by = EmulatorInfoActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, VectorLoader> @as = by;
                // If another thread changed bei first, this returns that newer list and the loop
                // retries from it.
                IconHelper<PathOptions, VectorLoader> @do = Interlocked.CompareExchange(ref bei, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bei with the same retry rule. Any other add or remove on bei that happens
        /// in between is kept, because the candidate is always rebuilt from the latest snapshot.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, VectorLoader> e)
        {
            IconHelper<PathOptions, VectorLoader> o = bei;
            IconHelper<PathOptions, VectorLoader> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, VectorLoader> by = EmulatorInfoActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, VectorLoader> @as = by;
                IconHelper<PathOptions, VectorLoader> @do = Interlocked.CompareExchange(ref bei, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bej using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, DialogService> e)
        {
            IconHelper<PathOptions, DialogService> o = bej;
            IconHelper<PathOptions, DialogService> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, DialogService> by = TreeNodeSerializerActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, DialogService> @as = by;
                IconHelper<PathOptions, DialogService> @do = Interlocked.CompareExchange(ref bej, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bej using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, DialogService> e)
        {
            IconHelper<PathOptions, DialogService> o = bej;
            IconHelper<PathOptions, DialogService> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, DialogService> by = TreeNodeSerializerActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, DialogService> @as = by;
                IconHelper<PathOptions, DialogService> @do = Interlocked.CompareExchange(ref bej, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bek using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ClientTable> e)
        {
            IconHelper<PathOptions, ClientTable> o = bek;
            IconHelper<PathOptions, ClientTable> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ClientTable> by = ReferenceSetActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ClientTable> @as = by;
                IconHelper<PathOptions, ClientTable> @do = Interlocked.CompareExchange(ref bek, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bek using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ClientTable> e)
        {
            IconHelper<PathOptions, ClientTable> o = bek;
            IconHelper<PathOptions, ClientTable> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ClientTable> by = ReferenceSetActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ClientTable> @as = by;
                IconHelper<PathOptions, ClientTable> @do = Interlocked.CompareExchange(ref bek, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bel using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, MenuItemConverter> e)
        {
            IconHelper<PathOptions, MenuItemConverter> o = bel;
            IconHelper<PathOptions, MenuItemConverter> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, MenuItemConverter> by = DeviceResolverActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, MenuItemConverter> @as = by;
                IconHelper<PathOptions, MenuItemConverter> @do = Interlocked.CompareExchange(ref bel, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bel using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, MenuItemConverter> e)
        {
            IconHelper<PathOptions, MenuItemConverter> o = bel;
            IconHelper<PathOptions, MenuItemConverter> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, MenuItemConverter> by = DeviceResolverActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, MenuItemConverter> @as = by;
                IconHelper<PathOptions, MenuItemConverter> @do = Interlocked.CompareExchange(ref bel, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bem using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, LineHelper> e)
        {
            IconHelper<PathOptions, LineHelper> o = bem;
            IconHelper<PathOptions, LineHelper> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, LineHelper> by = StubListActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, LineHelper> @as = by;
                IconHelper<PathOptions, LineHelper> @do = Interlocked.CompareExchange(ref bem, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bem using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, LineHelper> e)
        {
            IconHelper<PathOptions, LineHelper> o = bem;
            IconHelper<PathOptions, LineHelper> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, LineHelper> by = StubListActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, LineHelper> @as = by;
                IconHelper<PathOptions, LineHelper> @do = Interlocked.CompareExchange(ref bem, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to ben using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ConditionService> e)
        {
            IconHelper<PathOptions, ConditionService> o = ben;
            IconHelper<PathOptions, ConditionService> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ConditionService> by = DockingPaneListActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ConditionService> @as = by;
                IconHelper<PathOptions, ConditionService> @do = Interlocked.CompareExchange(ref ben, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from ben using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ConditionService> e)
        {
            IconHelper<PathOptions, ConditionService> o = ben;
            IconHelper<PathOptions, ConditionService> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ConditionService> by = DockingPaneListActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ConditionService> @as = by;
                IconHelper<PathOptions, ConditionService> @do = Interlocked.CompareExchange(ref ben, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to beo using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, CommandDictionary> e)
        {
            IconHelper<PathOptions, CommandDictionary> o = beo;
            IconHelper<PathOptions, CommandDictionary> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, CommandDictionary> by = PcitureSerializerActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, CommandDictionary> @as = by;
                IconHelper<PathOptions, CommandDictionary> @do = Interlocked.CompareExchange(ref beo, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from beo using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, CommandDictionary> e)
        {
            IconHelper<PathOptions, CommandDictionary> o = beo;
            IconHelper<PathOptions, CommandDictionary> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, CommandDictionary> by = PcitureSerializerActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, CommandDictionary> @as = by;
                IconHelper<PathOptions, CommandDictionary> @do = Interlocked.CompareExchange(ref beo, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bep using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, PartitionToken> e)
        {
            IconHelper<PathOptions, PartitionToken> o = bep;
            IconHelper<PathOptions, PartitionToken> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, PartitionToken> by = DatabaseStackActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, PartitionToken> @as = by;
                IconHelper<PathOptions, PartitionToken> @do = Interlocked.CompareExchange(ref bep, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bep using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, PartitionToken> e)
        {
            IconHelper<PathOptions, PartitionToken> o = bep;
            IconHelper<PathOptions, PartitionToken> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, PartitionToken> by = DatabaseStackActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, PartitionToken> @as = by;
                IconHelper<PathOptions, PartitionToken> @do = Interlocked.CompareExchange(ref bep, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to beq using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ProcessTree> e)
        {
            IconHelper<PathOptions, ProcessTree> o = beq;
            IconHelper<PathOptions, ProcessTree> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ProcessTree> by = FunctionCollectionActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ProcessTree> @as = by;
                IconHelper<PathOptions, ProcessTree> @do = Interlocked.CompareExchange(ref beq, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from beq using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ProcessTree> e)
        {
            IconHelper<PathOptions, ProcessTree> o = beq;
            IconHelper<PathOptions, ProcessTree> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ProcessTree> by = FunctionCollectionActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ProcessTree> @as = by;
                IconHelper<PathOptions, ProcessTree> @do = Interlocked.CompareExchange(ref beq, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to ber using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ViewSet> e)
        {
            IconHelper<PathOptions, ViewSet> o = ber;
            IconHelper<PathOptions, ViewSet> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ViewSet> by = ConfigContextActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ViewSet> @as = by;
                IconHelper<PathOptions, ViewSet> @do = Interlocked.CompareExchange(ref ber, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from ber using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ViewSet> e)
        {
            IconHelper<PathOptions, ViewSet> o = ber;
            IconHelper<PathOptions, ViewSet> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ViewSet> by = ConfigContextActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ViewSet> @as = by;
                IconHelper<PathOptions, ViewSet> @do = Interlocked.CompareExchange(ref ber, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bes using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, SelectionResolver> e)
        {
            IconHelper<PathOptions, SelectionResolver> o = bes;
            IconHelper<PathOptions, SelectionResolver> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, SelectionResolver> by = DeviceProviderActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, SelectionResolver> @as = by;
                IconHelper<PathOptions, SelectionResolver> @do = Interlocked.CompareExchange(ref bes, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bes using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, SelectionResolver> e)
        {
            IconHelper<PathOptions, SelectionResolver> o = bes;
            IconHelper<PathOptions, SelectionResolver> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, SelectionResolver> by = DeviceProviderActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, SelectionResolver> @as = by;
                IconHelper<PathOptions, SelectionResolver> @do = Interlocked.CompareExchange(ref bes, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bet using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ConfigLoader> e)
        {
            IconHelper<PathOptions, ConfigLoader> o = bet;
            IconHelper<PathOptions, ConfigLoader> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ConfigLoader> by = PageSetActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ConfigLoader> @as = by;
                IconHelper<PathOptions, ConfigLoader> @do = Interlocked.CompareExchange(ref bet, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bet using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ConfigLoader> e)
        {
            IconHelper<PathOptions, ConfigLoader> o = bet;
            IconHelper<PathOptions, ConfigLoader> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ConfigLoader> by = PageSetActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ConfigLoader> @as = by;
                IconHelper<PathOptions, ConfigLoader> @do = Interlocked.CompareExchange(ref bet, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to beu using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ConditionQueue> e)
        {
            IconHelper<PathOptions, ConditionQueue> o = beu;
            IconHelper<PathOptions, ConditionQueue> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ConditionQueue> by = NetworkConverterActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ConditionQueue> @as = by;
                IconHelper<PathOptions, ConditionQueue> @do = Interlocked.CompareExchange(ref beu, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from beu using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ConditionQueue> e)
        {
            IconHelper<PathOptions, ConditionQueue> o = beu;
            IconHelper<PathOptions, ConditionQueue> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ConditionQueue> by = NetworkConverterActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ConditionQueue> @as = by;
                IconHelper<PathOptions, ConditionQueue> @do = Interlocked.CompareExchange(ref beu, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bev using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, PathType> e)
        {
            IconHelper<PathOptions, PathType> o = bev;
            IconHelper<PathOptions, PathType> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, PathType> by = WindowOptionsActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, PathType> @as = by;
                IconHelper<PathOptions, PathType> @do = Interlocked.CompareExchange(ref bev, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bev using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, PathType> e)
        {
            IconHelper<PathOptions, PathType> o = bev;
            IconHelper<PathOptions, PathType> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, PathType> by = WindowOptionsActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, PathType> @as = by;
                IconHelper<PathOptions, PathType> @do = Interlocked.CompareExchange(ref bev, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bew using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ViewList> e)
        {
            IconHelper<PathOptions, ViewList> o = bew;
            IconHelper<PathOptions, ViewList> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ViewList> by = ToolbarResolverActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ViewList> @as = by;
                IconHelper<PathOptions, ViewList> @do = Interlocked.CompareExchange(ref bew, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bew using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ViewList> e)
        {
            IconHelper<PathOptions, ViewList> o = bew;
            IconHelper<PathOptions, ViewList> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ViewList> by = ToolbarResolverActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ViewList> @as = by;
                IconHelper<PathOptions, ViewList> @do = Interlocked.CompareExchange(ref bew, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bex using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, NodeQueue> e)
        {
            IconHelper<PathOptions, NodeQueue> o = bex;
            IconHelper<PathOptions, NodeQueue> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, NodeQueue> by = DeploymentTableActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, NodeQueue> @as = by;
                IconHelper<PathOptions, NodeQueue> @do = Interlocked.CompareExchange(ref bex, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bex using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, NodeQueue> e)
        {
            IconHelper<PathOptions, NodeQueue> o = bex;
            IconHelper<PathOptions, NodeQueue> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, NodeQueue> by = DeploymentTableActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, NodeQueue> @as = by;
                IconHelper<PathOptions, NodeQueue> @do = Interlocked.CompareExchange(ref bex, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bey using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, WindowSite> e)
        {
            IconHelper<PathOptions, WindowSite> o = bey;
            IconHelper<PathOptions, WindowSite> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, WindowSite> by = PathQueueActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, WindowSite> @as = by;
                IconHelper<PathOptions, WindowSite> @do = Interlocked.CompareExchange(ref bey, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bey using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, WindowSite> e)
        {
            IconHelper<PathOptions, WindowSite> o = bey;
            IconHelper<PathOptions, WindowSite> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, WindowSite> by = PathQueueActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, WindowSite> @as = by;
                IconHelper<PathOptions, WindowSite> @do = Interlocked.CompareExchange(ref bey, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bez using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, AssemblyStack> e)
        {
            IconHelper<PathOptions, AssemblyStack> o = bez;
            IconHelper<PathOptions, AssemblyStack> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, AssemblyStack> by = LineLayoutActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, AssemblyStack> @as = by;
                IconHelper<PathOptions, AssemblyStack> @do = Interlocked.CompareExchange(ref bez, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bez using the lock-free retry loop.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, AssemblyStack> e)
        {
            IconHelper<PathOptions, AssemblyStack> o = bez;
            IconHelper<PathOptions, AssemblyStack> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, AssemblyStack> by = LineLayoutActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, AssemblyStack> @as = by;
                IconHelper<PathOptions, AssemblyStack> @do = Interlocked.CompareExchange(ref bez, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Adds to bfa using the lock-free retry loop. Each handler type has its own field and its
        /// own converter, and the field in the exchange must be the one read at the top. Mixing
        /// fields would publish a list built from a different list.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<PathOptions, ProjectLoader> e)
        {
            IconHelper<PathOptions, ProjectLoader> o = bfa;
            IconHelper<PathOptions, ProjectLoader> p;
            do
            {
                p = o;
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<PathOptions, ProjectLoader> by = ReferenceCollectionActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ProjectLoader> @as = by;
                IconHelper<PathOptions, ProjectLoader> @do = Interlocked.CompareExchange(ref bfa, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Removes from bfa using the lock-free retry loop. The field read at the top and the field
        /// passed to the exchange must be the same one.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<PathOptions, ProjectLoader> e)
        {
            IconHelper<PathOptions, ProjectLoader> o = bfa;
            IconHelper<PathOptions, ProjectLoader> p;
            do
            {
                p = o;
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<PathOptions, ProjectLoader> by = ReferenceCollectionActionInfo.ProcessFunction(bi);
                IconHelper<PathOptions, ProjectLoader> @as = by;
                IconHelper<PathOptions, ProjectLoader> @do = Interlocked.CompareExchange(ref bfa, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
    }
}
