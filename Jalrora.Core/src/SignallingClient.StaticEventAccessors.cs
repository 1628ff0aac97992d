/*
 * Static add and remove accessors for ClearClient, overloaded once per handler type
 * IconHelper<SignallingClient, T>, with each handler type backed by its own static field (beg for
 * Store through bfa for ProjectLoader). Every accessor runs the same lock-free loop: snapshot the
 * field, build a new value from the snapshot and the argument e (DriveSettings.ProcessFunction for
 * add, ComponentSet.ProcessFunction for remove), convert the resulting Delegate back to the
 * field's type through that field's own ActionInfo helper, and publish it with
 * Interlocked.CompareExchange. If another thread changed the field between the snapshot and the
 * exchange, nothing is written and the loop retries from the value it found, so concurrent
 * subscribers do not overwrite each other. The add and remove for one handler type share a field
 * and a converter, so a change to one must be mirrored in the other.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Jalrora.Core
{
    public sealed partial class SignallingClient : SignallingClientBase
    {
        /// <summary>
        /// SpecialName sets the specialname metadata flag that add_/remove_ accessor methods carry.
        /// This remove works on the Store-typed field beg and converts through
        /// DirectoryScopeActionInfo.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, Store> e)
        {
            // Reads the shared field once into a local, so the comparison later in the loop checks
            // against exactly the value this attempt was based on.
            IconHelper<SignallingClient, Store> o = beg;
            IconHelper<SignallingClient, Store> p;
            do
            {
                p = o;
                // ComponentSet.ProcessFunction is the step every remove accessor here uses. It
                // receives the snapshot p, not the live field, so the result reflects only the
                // state this attempt saw.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                // The helper returns the value in the field's exact generic type, which
                // CompareExchange<T> needs for ref beg.
                IconHelper<SignallingClient, Store> by = DirectoryScopeActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, Store> @as = by;
                // Writes @as into beg only if beg still holds p, and returns whatever beg held.
                // Example: this thread reads X; another thread stores Y before this line runs.
                // CompareExchange finds Y, writes nothing and returns Y.
                IconHelper<SignallingClient, Store> @do = Interlocked.CompareExchange(ref beg, @as, p);
                // The loop ends only when the returned value is the same reference as p, meaning
                // the write happened. The object casts force reference comparison, so no ==
                // operator on IconHelper can take part. In the example above, o becomes Y, so the
                // next pass recomputes from Y.
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for DeploymentConverter handlers, stored in beh. It is paired with the
        /// remove that follows, and both use BuilderTokenActionInfo to convert back.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, DeploymentConverter> e)
        {
            // Snapshot of beh. Reading it again inside the loop would break the link between the
            // value combined and the value compared.
            IconHelper<SignallingClient, DeploymentConverter> o = beh;
            IconHelper<SignallingClient, DeploymentConverter> p;
            do
            {
                p = o;
                // DriveSettings.ProcessFunction is the step every add accessor here uses, where
                // remove accessors use ComponentSet.ProcessFunction. Its result type is Delegate,
                // which is why the conversion follows.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, DeploymentConverter> by = BuilderTokenActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, DeploymentConverter> @as = by;
                // A successful exchange returns p itself. A failed one returns the newer value
                // that another thread published.
                IconHelper<SignallingClient, DeploymentConverter> @do = Interlocked.CompareExchange(ref beh, @as, p);
                // Feeding the returned value back into o makes a retry start from the current
                // field rather than rereading beh.
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove counterpart for beh. It differs from the add above only in calling ComponentSet
        /// instead of DriveSettings.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, DeploymentConverter> e)
        {
            // Local copy of beh. The loop never touches beh except through this read and the
            // CompareExchange.
            IconHelper<SignallingClient, DeploymentConverter> o = beh;
            IconHelper<SignallingClient, DeploymentConverter> p;
            do
            {
                p = o;
                // Works from snapshot p and the handler e to produce the candidate value.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, DeploymentConverter> by = BuilderTokenActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, DeploymentConverter> @as = by;
                // Publishes only if no other add or remove on beh has run since the snapshot.
                // Otherwise nothing is written.
                IconHelper<SignallingClient, DeploymentConverter> @do = Interlocked.CompareExchange(ref beh, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for VectorLoader handlers on bei, converting through
        /// EmulatorInfoActionInfo. Its remove counterpart uses the same field and converter.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, VectorLoader> e)
        {
            // A single read of bei starts the first attempt. Later attempts reuse the value
            // returned by CompareExchange.
            IconHelper<SignallingClient, VectorLoader> o = bei;
            IconHelper<SignallingClient, VectorLoader> p;
            do
            {
                p = o;
                // The candidate is built from p and e before anything is written, so a failed
                // attempt leaves bei unchanged.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                // EmulatorInfoActionInfo casts the Delegate back to IconHelper<SignallingClient,
                // VectorLoader> for the typed exchange.
                IconHelper<SignallingClient, VectorLoader> by = EmulatorInfoActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, VectorLoader> @as = by;
                // Compares against p by reference. A concurrent change to bei between the read and
                // this call makes the exchange fail and returns that changed value.
                IconHelper<SignallingClient, VectorLoader> @do = Interlocked.CompareExchange(ref bei, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bei, mirroring the add above.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, VectorLoader> e)
        {
            // Snapshot of bei for this attempt.
            IconHelper<SignallingClient, VectorLoader> o = bei;
            IconHelper<SignallingClient, VectorLoader> p;
            do
            {
                p = o;
                // Derives the candidate from the snapshot and e. A lost race repeats this step
                // against fresher input.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, VectorLoader> by = EmulatorInfoActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, VectorLoader> @as = by;
                // Atomic test-and-set on bei, so two removes racing here cannot both succeed
                // against the same old value.
                IconHelper<SignallingClient, VectorLoader> @do = Interlocked.CompareExchange(ref bei, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for DialogService handlers, stored in bej and converted by
        /// TreeNodeSerializerActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, DialogService> e)
        {
            // The starting snapshot of bej. A null field is compared by reference like any other
            // value.
            IconHelper<SignallingClient, DialogService> o = bej;
            IconHelper<SignallingClient, DialogService> p;
            do
            {
                p = o;
                // Produces the combined value from p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, DialogService> by = TreeNodeSerializerActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, DialogService> @as = by;
                // If bej moved on since p was read, nothing is stored and the loop goes round
                // again.
                IconHelper<SignallingClient, DialogService> @do = Interlocked.CompareExchange(ref bej, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bej. It keeps the same converter as the add so both produce the
        /// field's exact type.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, DialogService> e)
        {
            // Reads bej once for the first pass.
            IconHelper<SignallingClient, DialogService> o = bej;
            IconHelper<SignallingClient, DialogService> p;
            do
            {
                p = o;
                // Same ComponentSet step as the other removes, applied to this field's snapshot.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, DialogService> by = TreeNodeSerializerActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, DialogService> @as = by;
                // Succeeds only when bej still equals p. The returned value decides whether the
                // loop repeats.
                IconHelper<SignallingClient, DialogService> @do = Interlocked.CompareExchange(ref bej, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ClientTable handlers on bek, converting through ReferenceSetActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ClientTable> e)
        {
            // Snapshot of bek taken before the loop.
            IconHelper<SignallingClient, ClientTable> o = bek;
            IconHelper<SignallingClient, ClientTable> p;
            do
            {
                p = o;
                // The add-side combination of p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ClientTable> by = ReferenceSetActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ClientTable> @as = by;
                // Compare-and-swap on bek. Contention costs only a recomputation, never a lock
                // wait.
                IconHelper<SignallingClient, ClientTable> @do = Interlocked.CompareExchange(ref bek, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bek, paired with the add above.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ClientTable> e)
        {
            // Initial read of bek.
            IconHelper<SignallingClient, ClientTable> o = bek;
            IconHelper<SignallingClient, ClientTable> p;
            do
            {
                p = o;
                // Computes the value bek should hold once e has been processed out.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ClientTable> by = ReferenceSetActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ClientTable> @as = by;
                // Publishes the result only when bek is unchanged since the snapshot.
                IconHelper<SignallingClient, ClientTable> @do = Interlocked.CompareExchange(ref bek, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for MenuItemConverter handlers on bel. The Delegate result is converted
        /// with DeviceResolverActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, MenuItemConverter> e)
        {
            // Snapshot of bel.
            IconHelper<SignallingClient, MenuItemConverter> o = bel;
            IconHelper<SignallingClient, MenuItemConverter> p;
            do
            {
                p = o;
                // Combines snapshot and argument.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, MenuItemConverter> by = DeviceResolverActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, MenuItemConverter> @as = by;
                // Atomic publish to bel. If it fails, the returned value becomes the next
                // snapshot.
                IconHelper<SignallingClient, MenuItemConverter> @do = Interlocked.CompareExchange(ref bel, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bel.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, MenuItemConverter> e)
        {
            // Single read of bel for the first attempt.
            IconHelper<SignallingClient, MenuItemConverter> o = bel;
            IconHelper<SignallingClient, MenuItemConverter> p;
            do
            {
                p = o;
                // Remove-side processing of p with e.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, MenuItemConverter> by = DeviceResolverActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, MenuItemConverter> @as = by;
                // Either stores @as into bel or reports the newer value that blocked the store.
                IconHelper<SignallingClient, MenuItemConverter> @do = Interlocked.CompareExchange(ref bel, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for LineHelper handlers on bem, converting with StubListActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, LineHelper> e)
        {
            // Snapshot of bem.
            IconHelper<SignallingClient, LineHelper> o = bem;
            IconHelper<SignallingClient, LineHelper> p;
            do
            {
                p = o;
                // Builds the candidate from p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, LineHelper> by = StubListActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, LineHelper> @as = by;
                // Publishes to bem only if it still equals p by reference.
                IconHelper<SignallingClient, LineHelper> @do = Interlocked.CompareExchange(ref bem, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bem, sharing its field and converter with the add above.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, LineHelper> e)
        {
            // Initial read of bem.
            IconHelper<SignallingClient, LineHelper> o = bem;
            IconHelper<SignallingClient, LineHelper> p;
            do
            {
                p = o;
                // Remove-side step against the snapshot.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, LineHelper> by = StubListActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, LineHelper> @as = by;
                // Atomic exchange on bem. A mismatch sends the loop round with the fresher value.
                IconHelper<SignallingClient, LineHelper> @do = Interlocked.CompareExchange(ref bem, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ConditionService handlers on ben, converting with
        /// DockingPaneListActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ConditionService> e)
        {
            // Snapshot of ben.
            IconHelper<SignallingClient, ConditionService> o = ben;
            IconHelper<SignallingClient, ConditionService> p;
            do
            {
                p = o;
                // Combines p and e into the candidate Delegate.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ConditionService> by = DockingPaneListActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ConditionService> @as = by;
                // Publishes to ben only when unchanged since p was taken.
                IconHelper<SignallingClient, ConditionService> @do = Interlocked.CompareExchange(ref ben, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for ben.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ConditionService> e)
        {
            // First read of ben.
            IconHelper<SignallingClient, ConditionService> o = ben;
            IconHelper<SignallingClient, ConditionService> p;
            do
            {
                p = o;
                // Remove-side processing with ComponentSet.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ConditionService> by = DockingPaneListActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ConditionService> @as = by;
                // Conditional store into ben. Its return value drives the retry test.
                IconHelper<SignallingClient, ConditionService> @do = Interlocked.CompareExchange(ref ben, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for CommandDictionary handlers on beo. The converter name is spelled
        /// PcitureSerializerActionInfo, and both accessors must use that exact name.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, CommandDictionary> e)
        {
            // Snapshot of beo.
            IconHelper<SignallingClient, CommandDictionary> o = beo;
            IconHelper<SignallingClient, CommandDictionary> p;
            do
            {
                p = o;
                // Builds the candidate from snapshot and handler.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, CommandDictionary> by = PcitureSerializerActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, CommandDictionary> @as = by;
                // Writes beo only if no other thread changed it after the snapshot.
                IconHelper<SignallingClient, CommandDictionary> @do = Interlocked.CompareExchange(ref beo, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for beo, mirroring the add above.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, CommandDictionary> e)
        {
            // Initial read of beo.
            IconHelper<SignallingClient, CommandDictionary> o = beo;
            IconHelper<SignallingClient, CommandDictionary> p;
            do
            {
                p = o;
                // Remove-side step applied to p and e.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, CommandDictionary> by = PcitureSerializerActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, CommandDictionary> @as = by;
                // Compare-and-swap on beo. A failed attempt leaves beo as the other thread set it.
                IconHelper<SignallingClient, CommandDictionary> @do = Interlocked.CompareExchange(ref beo, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for PartitionToken handlers on bep, converting with
        /// DatabaseStackActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, PartitionToken> e)
        {
            // Snapshot of bep.
            IconHelper<SignallingClient, PartitionToken> o = bep;
            IconHelper<SignallingClient, PartitionToken> p;
            do
            {
                p = o;
                // Add-side combination.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, PartitionToken> by = DatabaseStackActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, PartitionToken> @as = by;
                // Atomic publish to bep. The returned value is checked against p below.
                IconHelper<SignallingClient, PartitionToken> @do = Interlocked.CompareExchange(ref bep, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bep.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, PartitionToken> e)
        {
            // First read of bep.
            IconHelper<SignallingClient, PartitionToken> o = bep;
            IconHelper<SignallingClient, PartitionToken> p;
            do
            {
                p = o;
                // Computes the post-removal value from the snapshot.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, PartitionToken> by = DatabaseStackActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, PartitionToken> @as = by;
                // Stores into bep only when it still holds p.
                IconHelper<SignallingClient, PartitionToken> @do = Interlocked.CompareExchange(ref bep, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ProcessTree handlers on beq, converting with
        /// FunctionCollectionActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ProcessTree> e)
        {
            // Snapshot of beq.
            IconHelper<SignallingClient, ProcessTree> o = beq;
            IconHelper<SignallingClient, ProcessTree> p;
            do
            {
                p = o;
                // Combines p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ProcessTree> by = FunctionCollectionActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ProcessTree> @as = by;
                // Conditional store into beq. A race returns the competing value for the retry.
                IconHelper<SignallingClient, ProcessTree> @do = Interlocked.CompareExchange(ref beq, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for beq.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ProcessTree> e)
        {
            // Initial read of beq.
            IconHelper<SignallingClient, ProcessTree> o = beq;
            IconHelper<SignallingClient, ProcessTree> p;
            do
            {
                p = o;
                // Remove-side step.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ProcessTree> by = FunctionCollectionActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ProcessTree> @as = by;
                // Atomic exchange on beq against the snapshot.
                IconHelper<SignallingClient, ProcessTree> @do = Interlocked.CompareExchange(ref beq, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ViewSet handlers on ber, converting with ConfigContextActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ViewSet> e)
        {
            // Snapshot of ber.
            IconHelper<SignallingClient, ViewSet> o = ber;
            IconHelper<SignallingClient, ViewSet> p;
            do
            {
                p = o;
                // Builds the candidate value.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ViewSet> by = ConfigContextActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ViewSet> @as = by;
                // Publishes to ber only if unchanged.
                IconHelper<SignallingClient, ViewSet> @do = Interlocked.CompareExchange(ref ber, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for ber, paired with the add above.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ViewSet> e)
        {
            // First read of ber.
            IconHelper<SignallingClient, ViewSet> o = ber;
            IconHelper<SignallingClient, ViewSet> p;
            do
            {
                p = o;
                // Remove-side processing against the snapshot.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ViewSet> by = ConfigContextActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ViewSet> @as = by;
                // Compare-and-swap on ber.
                IconHelper<SignallingClient, ViewSet> @do = Interlocked.CompareExchange(ref ber, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for SelectionResolver handlers on bes, converting with
        /// DeviceProviderActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, SelectionResolver> e)
        {
            // Snapshot of bes.
            IconHelper<SignallingClient, SelectionResolver> o = bes;
            IconHelper<SignallingClient, SelectionResolver> p;
            do
            {
                p = o;
                // Add-side combination of p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, SelectionResolver> by = DeviceProviderActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, SelectionResolver> @as = by;
                // Stores into bes only when it still equals p.
                IconHelper<SignallingClient, SelectionResolver> @do = Interlocked.CompareExchange(ref bes, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bes.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, SelectionResolver> e)
        {
            // Initial read of bes.
            IconHelper<SignallingClient, SelectionResolver> o = bes;
            IconHelper<SignallingClient, SelectionResolver> p;
            do
            {
                p = o;
                // Remove-side step.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, SelectionResolver> by = DeviceProviderActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, SelectionResolver> @as = by;
                // Atomic conditional write to bes.
                IconHelper<SignallingClient, SelectionResolver> @do = Interlocked.CompareExchange(ref bes, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ConfigLoader handlers on bet, converting with PageSetActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ConfigLoader> e)
        {
            // Snapshot of bet.
            IconHelper<SignallingClient, ConfigLoader> o = bet;
            IconHelper<SignallingClient, ConfigLoader> p;
            do
            {
                p = o;
                // Builds the candidate.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ConfigLoader> by = PageSetActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ConfigLoader> @as = by;
                // Publishes to bet if no concurrent change intervened.
                IconHelper<SignallingClient, ConfigLoader> @do = Interlocked.CompareExchange(ref bet, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bet.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ConfigLoader> e)
        {
            // First read of bet.
            IconHelper<SignallingClient, ConfigLoader> o = bet;
            IconHelper<SignallingClient, ConfigLoader> p;
            do
            {
                p = o;
                // Remove-side processing.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ConfigLoader> by = PageSetActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ConfigLoader> @as = by;
                // Compare-and-swap on bet.
                IconHelper<SignallingClient, ConfigLoader> @do = Interlocked.CompareExchange(ref bet, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ConditionQueue handlers on beu, converting with
        /// NetworkConverterActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ConditionQueue> e)
        {
            // Snapshot of beu.
            IconHelper<SignallingClient, ConditionQueue> o = beu;
            IconHelper<SignallingClient, ConditionQueue> p;
            do
            {
                p = o;
                // Combines snapshot and handler.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ConditionQueue> by = NetworkConverterActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ConditionQueue> @as = by;
                // Conditional store into beu.
                IconHelper<SignallingClient, ConditionQueue> @do = Interlocked.CompareExchange(ref beu, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for beu.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ConditionQueue> e)
        {
            // Initial read of beu.
            IconHelper<SignallingClient, ConditionQueue> o = beu;
            IconHelper<SignallingClient, ConditionQueue> p;
            do
            {
                p = o;
                // Remove-side step.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ConditionQueue> by = NetworkConverterActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ConditionQueue> @as = by;
                // Atomic exchange on beu against p.
                IconHelper<SignallingClient, ConditionQueue> @do = Interlocked.CompareExchange(ref beu, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for PathType handlers on bev, converting with WindowOptionsActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, PathType> e)
        {
            // Snapshot of bev.
            IconHelper<SignallingClient, PathType> o = bev;
            IconHelper<SignallingClient, PathType> p;
            do
            {
                p = o;
                // Add-side combination.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, PathType> by = WindowOptionsActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, PathType> @as = by;
                // Publishes to bev only if unchanged since the snapshot.
                IconHelper<SignallingClient, PathType> @do = Interlocked.CompareExchange(ref bev, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bev.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, PathType> e)
        {
            // First read of bev.
            IconHelper<SignallingClient, PathType> o = bev;
            IconHelper<SignallingClient, PathType> p;
            do
            {
                p = o;
                // Remove-side processing.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, PathType> by = WindowOptionsActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, PathType> @as = by;
                // Compare-and-swap on bev.
                IconHelper<SignallingClient, PathType> @do = Interlocked.CompareExchange(ref bev, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ViewList handlers on bew, converting with ToolbarResolverActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ViewList> e)
        {
            // Snapshot of bew.
            IconHelper<SignallingClient, ViewList> o = bew;
            IconHelper<SignallingClient, ViewList> p;
            do
            {
                p = o;
                // Builds the candidate from p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ViewList> by = ToolbarResolverActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ViewList> @as = by;
                // Conditional store into bew.
                IconHelper<SignallingClient, ViewList> @do = Interlocked.CompareExchange(ref bew, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bew.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ViewList> e)
        {
            // Initial read of bew.
            IconHelper<SignallingClient, ViewList> o = bew;
            IconHelper<SignallingClient, ViewList> p;
            do
            {
                p = o;
                // Remove-side step.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ViewList> by = ToolbarResolverActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ViewList> @as = by;
                // Atomic exchange on bew.
                IconHelper<SignallingClient, ViewList> @do = Interlocked.CompareExchange(ref bew, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for NodeQueue handlers on bex, converting with DeploymentTableActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, NodeQueue> e)
        {
            // Snapshot of bex.
            IconHelper<SignallingClient, NodeQueue> o = bex;
            IconHelper<SignallingClient, NodeQueue> p;
            do
            {
                p = o;
                // Add-side combination.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, NodeQueue> by = DeploymentTableActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, NodeQueue> @as = by;
                // Publishes to bex only when it still holds p.
                IconHelper<SignallingClient, NodeQueue> @do = Interlocked.CompareExchange(ref bex, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bex.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, NodeQueue> e)
        {
            // First read of bex.
            IconHelper<SignallingClient, NodeQueue> o = bex;
            IconHelper<SignallingClient, NodeQueue> p;
            do
            {
                p = o;
                // Remove-side processing.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, NodeQueue> by = DeploymentTableActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, NodeQueue> @as = by;
                // Compare-and-swap on bex.
                IconHelper<SignallingClient, NodeQueue> @do = Interlocked.CompareExchange(ref bex, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for WindowSite handlers on bey, converting with PathQueueActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, WindowSite> e)
        {
            // Snapshot of bey.
            IconHelper<SignallingClient, WindowSite> o = bey;
            IconHelper<SignallingClient, WindowSite> p;
            do
            {
                p = o;
                // Combines p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, WindowSite> by = PathQueueActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, WindowSite> @as = by;
                // Conditional store into bey.
                IconHelper<SignallingClient, WindowSite> @do = Interlocked.CompareExchange(ref bey, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bey.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, WindowSite> e)
        {
            // Initial read of bey.
            IconHelper<SignallingClient, WindowSite> o = bey;
            IconHelper<SignallingClient, WindowSite> p;
            do
            {
                p = o;
                // Remove-side step.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, WindowSite> by = PathQueueActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, WindowSite> @as = by;
                // Atomic exchange on bey.
                IconHelper<SignallingClient, WindowSite> @do = Interlocked.CompareExchange(ref bey, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for AssemblyStack handlers on bez, converting with LineLayoutActionInfo.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, AssemblyStack> e)
        {
            // Snapshot of bez.
            IconHelper<SignallingClient, AssemblyStack> o = bez;
            IconHelper<SignallingClient, AssemblyStack> p;
            do
            {
                p = o;
                // Builds the candidate.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, AssemblyStack> by = LineLayoutActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, AssemblyStack> @as = by;
                // Publishes to bez only if unchanged.
                IconHelper<SignallingClient, AssemblyStack> @do = Interlocked.CompareExchange(ref bez, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bez.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, AssemblyStack> e)
        {
            // First read of bez.
            IconHelper<SignallingClient, AssemblyStack> o = bez;
            IconHelper<SignallingClient, AssemblyStack> p;
            do
            {
                p = o;
                // Remove-side processing.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, AssemblyStack> by = LineLayoutActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, AssemblyStack> @as = by;
                // Compare-and-swap on bez.
                IconHelper<SignallingClient, AssemblyStack> @do = Interlocked.CompareExchange(ref bez, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Add accessor for ProjectLoader handlers on bfa, converting with
        /// ReferenceCollectionActionInfo. It is the last field in this sequence.
        /// </summary>
        [SpecialName()]
        public static void add_ClearClient(IconHelper<SignallingClient, ProjectLoader> e)
        {
            // Snapshot of bfa.
            IconHelper<SignallingClient, ProjectLoader> o = bfa;
            IconHelper<SignallingClient, ProjectLoader> p;
            do
            {
                p = o;
                // Add-side combination of p and e.
                Delegate bi = DriveSettings.ProcessFunction(p, e);
                IconHelper<SignallingClient, ProjectLoader> by = ReferenceCollectionActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ProjectLoader> @as = by;
                // Conditional store into bfa. The returned value decides whether to retry.
                IconHelper<SignallingClient, ProjectLoader> @do = Interlocked.CompareExchange(ref bfa, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
        /// <summary>
        /// Remove accessor for bfa, sharing its field and converter with the add above.
        /// </summary>
        [SpecialName()]
        public static void remove_ClearClient(IconHelper<SignallingClient, ProjectLoader> e)
        {
            // Initial read of bfa.
            IconHelper<SignallingClient, ProjectLoader> o = bfa;
            IconHelper<SignallingClient, ProjectLoader> p;
            do
            {
                p = o;
                // Remove-side step against the snapshot.
                Delegate bi = ComponentSet.ProcessFunction(p, e);
                IconHelper<SignallingClient, ProjectLoader> by = ReferenceCollectionActionInfo.ProcessFunction(bi);
                IconHelper<SignallingClient, ProjectLoader> @as = by;
                // Atomic exchange on bfa. The loop exits once the returned reference equals p.
                IconHelper<SignallingClient, ProjectLoader> @do = Interlocked.CompareExchange(ref bfa, @as, p);
                o = @do;
            }
            while ((object)o != (object)p);
        }
    }
}
