/*
 * Gives the rest of Jalrora.Core one-line static entry points, each named ProcessFunction or
 * QuoteSymbol. Each body does a single step, at most guarded by a null check: it reads or writes
 * one member of another type, invokes a delegate, creates an empty collection or task source, or
 * calls one .NET or BouncyCastle method. No method keeps state or calls another method here, so
 * each result depends only on the arguments and the objects they point to. Classes ending in
 * ActionInfo each hold one mutable static field that any code in the assembly may assign, so that
 * field is process-wide shared state. Several classes form read and write pairs on the same
 * member, such as OctetCount, AttributeValue and LocalAddresses. Two enums give named integer
 * values, and MediaDirection maps several names onto each of 1 to 4.
 */
namespace Jalrora.Core
{
    using System.Collections.Generic;
    using System.Numerics;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;

    internal sealed class ConnectionEditor
    {
        /// <summary>
        /// This field is readonly, has no initializer, and the class declares no static
        /// constructor, so it holds null for the life of the process. The same holds for every
        /// readonly lastName and nameHeader field typed as its own class in these declarations.
        /// </summary>
        protected static internal readonly ConnectionEditor lastName;
        static internal readonly ConnectionEditor nameHeader;

        /// <summary>
        /// Hands back the candidate's Priority as a long. ContextDesigner.ProcessFunction reads
        /// Port from the same CandidateAttribute type.
        /// </summary>
        internal static long ProcessFunction(CandidateAttribute e)
        {
            return e.Priority;
        }
    }

    internal sealed class ConnectionEditorConditionAttribute
    {
        protected static internal readonly ConnectionEditorConditionAttribute lastName;

        /// <summary>
        /// Writes o straight into IsReconnect on the failure arguments.
        /// ContextDesignerConditionAttribute.ProcessFunction does the same write on a MemoryHelper,
        /// so each of the two types has its own entry point.
        /// </summary>
        internal static void ProcessFunction(ConnectFailureArgs e, bool o) { e.IsReconnect = o; }
    }

    internal sealed class ConnectionEventArgsActionInfo
    {
        /// <summary>
        /// The field is not readonly, so any code in the assembly can replace the array. An array
        /// is a reference, so element writes made through any other holder of the same array show
        /// up here. No lock guards concurrent use.
        /// </summary>
        static internal byte[] lastName;
    }

    internal sealed class ConnectionEventArgsConditionAttribute
    {
        protected static internal readonly ConnectionEventArgsConditionAttribute lastName;

        /// <summary>
        /// Returns the SACK chunk's A_RWND as a long. The method does no range check and passes the
        /// value through unchanged.
        /// </summary>
        internal static long ProcessFunction(SctpSackChunk e)
        {
            return e.A_RWND;
        }
    }

    internal sealed class ConnectionFactory
    {
        protected static internal readonly ConnectionFactory lastName;

        /// <summary>
        /// List.GetRange copies p elements, starting at index o, into a new list. For e =
        /// [10,20,30,40,50], o = 1 and p = 3, the result is [20,30,40]. A negative o or p throws
        /// ArgumentOutOfRangeException, and o + p beyond Count throws ArgumentException. The
        /// elements are ints, so later changes to e do not show in the returned list.
        /// </summary>
        internal static List<int> ProcessFunction(List<int> e, int o, int p)
        {
            return e.GetRange(o, p);
        }
    }

    internal sealed class ConnectionFactoryConditionAttribute
    {
        protected static internal readonly ConnectionFactoryConditionAttribute lastName;
    }

    internal sealed class ConnectionHelper
    {
        protected static internal readonly ConnectionHelper lastName;
        /// <summary>
        /// Invokes the callback synchronously on the calling thread and returns only after it
        /// finishes. Unlike DatabaseService.ProcessFunction, this method has no null check, so a
        /// null e throws NullReferenceException. Any exception the callback throws passes to the
        /// caller.
        /// </summary>
        internal static void ProcessFunction(Callback<ToolboxSite> e, ToolboxSite o)
        {
            e(o);
        }
    }

    internal sealed class ConnectionHelperConditionAttribute
    {
        /// <summary>
        /// Each call creates a new, independent TaskCompletionSource. Its Task stays pending until
        /// someone calls SetResult, SetException or SetCanceled on it. With the default
        /// constructor, continuations attached to that Task may run synchronously on the thread
        /// that completes it.
        /// </summary>
        internal static System.Threading.Tasks.TaskCompletionSource<PluginDictionary> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<PluginDictionary>();
        }
        static internal readonly ConnectionHelperConditionAttribute lastName;
    }

    internal sealed class ConnectionInfoConditionAttribute
    {
        static internal readonly ConnectionInfoConditionAttribute lastName;
    }

    internal sealed class ConnectionInvokerConditionAttribute
    {
        static internal readonly ConnectionInvokerConditionAttribute lastName;
    }

    internal sealed class ConnectionLayout
    {
        protected static internal readonly ConnectionLayout lastName;

        /// <summary>
        /// Passes straight through to ICryptoTransform.TransformBlock. It reads q bytes from o
        /// starting at p and writes the output into r starting at s. The return value is the number
        /// of bytes actually written to r. Callers should use that count for their next offset
        /// instead of assuming q, since a transform may hold data back until TransformFinalBlock.
        /// </summary>
        internal static int ProcessFunction(System.Security.Cryptography.ICryptoTransform e, byte[] o, int p, int q, byte[] r, int s)
        {
            return e.TransformBlock(o, p, q, r, s);
        }
    }

    internal sealed class ConnectionLayoutConditionAttribute
    {
        protected static internal readonly ConnectionLayoutConditionAttribute lastName;
    }

    internal sealed class ConnectionListConditionAttribute
    {
        /// <summary>
        /// Stores o as the failure arguments' RelayPassword exactly as given, with no check for
        /// null or empty.
        /// </summary>
        internal static void ProcessFunction(StunClientFailureArgs e, string o)
        {
            e.RelayPassword = o;
        }
        protected static internal readonly ConnectionListConditionAttribute lastName;
    }

    internal sealed class ConnectionLoaderActionInfo
    {
        static internal int[] lastName;
    }

    internal sealed class ConnectionLoaderConditionAttribute
    {
        static internal readonly ConnectionLoaderConditionAttribute lastName;

        /// <summary>
        /// Sets the common header's VerificationTag from a long. This method adds no range check of
        /// its own.
        /// </summary>
        internal static void ProcessFunction(SctpCommonHeader e, long o)
        {
            e.VerificationTag = o;
        }
    }

    internal sealed class ConnectionManager
    {
        /// <summary>
        /// Returns a new, empty List of PaneDesigner with default capacity. Each call allocates a
        /// separate list.
        /// </summary>
        internal static System.Collections.Generic.List<PaneDesigner> ProcessFunction()
        {
            return new System.Collections.Generic.List<PaneDesigner>();
        }
        static internal readonly ConnectionManager lastName;
    }

    internal sealed class ConnectionManagerConditionAttribute
    {
        static internal readonly ConnectionManagerConditionAttribute lastName;
    }

    internal sealed class ConnectionOptions
    {
        /// <summary>
        /// List.InsertRange places the items of p before index o and shifts the rest to the right.
        /// With e = [1,2], o = 1 and p = [9], the result is [1,9,2]; an o equal to Count appends.
        /// An o outside 0..Count throws ArgumentOutOfRangeException, and a null p throws
        /// ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<float> e, int o, System.Collections.Generic.IEnumerable<float> p)
        {
            e.InsertRange(o, p);
        }
        protected static internal readonly ConnectionOptions lastName;
    }

    internal sealed class ConnectionOptionsConditionAttribute
    {
        protected static internal readonly ConnectionOptionsConditionAttribute lastName;
    }

    internal sealed class ConnectionProviderConditionAttribute
    {
        /// <summary>
        /// Returns the resource context's IPAddress string unchanged, with no parsing or
        /// validation.
        /// </summary>
        internal static string ProcessFunction(ResourceContext e)
        {
            return e.IPAddress;
        }
        protected static internal readonly ConnectionProviderConditionAttribute lastName;
        static internal readonly ConnectionProviderConditionAttribute nameHeader;
    }

    internal sealed class ConnectionQueueConditionAttribute
    {
        protected static internal readonly ConnectionQueueConditionAttribute lastName;
        /// <summary>
        /// Assembly here is the type named Assembly that the compiler finds from this namespace,
        /// not System.Reflection.Assembly, because System.Reflection is not imported. The method
        /// returns that type's Candidate member as a BuilderCollection.
        /// </summary>
        internal static BuilderCollection ProcessFunction(Assembly e)
        {
            return e.Candidate;
        }
    }

    internal sealed class ConnectionResolverConditionAttribute
    {
        protected static internal readonly ConnectionResolverConditionAttribute lastName;
        static internal readonly ConnectionResolverConditionAttribute nameHeader;

        /// <summary>
        /// Replaces the INIT-ACK chunk's SCTPPartialReliabilityParameters with o, and the previous
        /// value is discarded.
        /// </summary>
        internal static void ProcessFunction(SctpInitAckChunk e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }

        /// <summary>
        /// Performs exactly the same assignment as ProcessFunction above, so callers get the same
        /// result from either name.
        /// </summary>
        internal static void QuoteSymbol(SctpInitAckChunk e, DialogSet o)
        {
            e.SCTPPartialReliabilityParameters = o;
        }
    }

    internal sealed class ConnectionScopeConditionAttribute
    {
        protected static internal readonly ConnectionScopeConditionAttribute lastName;
        /// <summary>
        /// Dictionary.ContainsKey uses the dictionary's own key comparer. For a
        /// Dictionary&lt;string, ...&gt; built without one, that comparer is ordinal and
        /// case-sensitive, so "Key" and "key" differ. A null o throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, PaneTable> e, string o)
        {
            return e.ContainsKey(o);
        }
    }

    internal sealed class ConnectionSerializerConditionAttribute
    {
        protected static internal readonly ConnectionSerializerConditionAttribute lastName;
        static internal readonly ConnectionSerializerConditionAttribute nameHeader;
        /// <summary>
        /// Assigns o to the scope's ClockRate, with no check for zero or negative values.
        /// </summary>
        internal static void ProcessFunction(PluginScope e, int o)
        {
            e.ClockRate = o;
        }
    }

    internal sealed class ConnectionService
    {
        static internal readonly ConnectionService lastName;
    }

    internal sealed class ConnectionServiceConditionAttribute
    {
        /// <summary>
        /// The = assignment replaces whatever OnFailure delegate was there instead of combining
        /// with it, so only the last handler set stays attached.
        /// ContextTableConditionAttribute.ProcessFunction sets OnSuccess on the same NetworkStack
        /// type.
        /// </summary>
        internal static void ProcessFunction(NetworkStack e, Callback<OutlineList> o)
        {
            e.OnFailure = o;
        }
        protected static internal readonly ConnectionServiceConditionAttribute lastName;
    }

    internal sealed class ConnectionSet
    {
        protected static internal readonly ConnectionSet lastName;
        /// <summary>
        /// Reads the StreamSequenceNumber of one data chunk. ControlToken counts lists of these
        /// chunks, DatabaseList reads their Acked flag, and DatabaseType writes their Beginning
        /// flag.
        /// </summary>
        internal static int ProcessFunction(SctpDataChunk e)
        {
            return e.StreamSequenceNumber;
        }
    }

    internal sealed class ConnectionSetConditionAttribute
    {
        /// <summary>
        /// The indexer throws KeyNotFoundException when o is absent and ArgumentNullException when
        /// o is null, so callers that might miss must check first. The returned inner dictionary is
        /// the very object stored in e, so entries added to it are visible through e.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>> e, string o)
        {
            return e[o];
        }
        protected static internal readonly ConnectionSetConditionAttribute lastName;
    }

    internal sealed class ConnectionSettings
    {
        static internal readonly ConnectionSettings lastName;

        /// <summary>
        /// Reports whether the nullable decimal holds a value. The ref parameter reads the caller's
        /// own variable, and the method leaves it unchanged.
        /// </summary>
        internal static bool ProcessFunction(ref decimal? e)
        {
            return e.HasValue;
        }
    }

    internal sealed class ConnectionSettingsConditionAttribute
    {
        protected static internal readonly ConnectionSettingsConditionAttribute lastName;

        /// <summary>
        /// Returns the pane loader's ServerReflexiveCandidate as stored.
        /// </summary>
        internal static ServerReflexiveCandidate ProcessFunction(PaneLoader e)
        {
            return e.ServerReflexiveCandidate;
        }
    }

    internal sealed class ConnectionSiteConditionAttribute
    {
        /// <summary>
        /// Returns Port as an int, with no check against the 0 to 65535 range.
        /// </summary>
        internal static int ProcessFunction(ProcessFactory e)
        {
            return e.Port;
        }
        protected static internal readonly ConnectionSiteConditionAttribute lastName;
    }

    internal sealed class ConnectionStack
    {
        static internal readonly ConnectionStack lastName;
        /// <summary>
        /// Array.IndexOf scans e from the start and returns -1 when o is absent, so the &gt;= 0
        /// test turns it into a membership check. For e = {3, 7} and o = 7, the index is 1 and the
        /// result is true. An empty array gives false, and a null e throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(byte[] e, byte o)
        {
            return System.Array.IndexOf(e, o) >= 0;
        }
    }

    internal sealed class ConnectionStackConditionAttribute
    {
        /// <summary>
        /// Returns the token's AttributeValue. ContextInfoConditionAttribute writes this same
        /// property through both of its methods.
        /// </summary>
        internal static byte[] ProcessFunction(BuilderToken e)
        {
            return e.AttributeValue;
        }
        static internal readonly ConnectionStackConditionAttribute lastName;
    }

    internal sealed class ConnectionStreamActionInfo
    {
        /// <summary>
        /// A mutable static slot for a DynamicMethod, shared by every caller in the process. It
        /// reads null until something assigns it.
        /// </summary>
        static internal DynamicMethod lastName;
    }

    internal sealed class ConnectionStreamConditionAttribute
    {
        static internal readonly ConnectionStreamConditionAttribute lastName;
    }

    internal sealed class ConnectionTableConditionAttribute
    {
        protected static internal readonly ConnectionTableConditionAttribute lastName;

        /// <summary>
        /// Reads the media stream's Disabled flag.
        /// </summary>
        internal static bool ProcessFunction(MediaStream e)
        {
            return e.Disabled;
        }
    }

    internal sealed class ConnectionTokenConditionAttribute
    {
        static internal readonly ConnectionTokenConditionAttribute lastName;
        protected static internal readonly ConnectionTokenConditionAttribute nameHeader;

        /// <summary>
        /// Returns the stream's DateTime Value. DateTime is a struct, so the caller gets its own
        /// value, and changing it cannot alter the stream.
        /// </summary>
        internal static System.DateTime QuoteSymbol(VectorStream e)
        {
            return e.Value;
        }
    }

    internal sealed class ConnectionTree
    {
        protected static internal readonly ConnectionTree lastName;
        /// <summary>
        /// Reads the flag that DatabaseAttribute.QuoteSymbol writes on the same EditorLoader type.
        /// </summary>
        internal static bool ProcessFunction(EditorLoader e)
        {
            return e.SCTPDynamicAddressReconfigurationSupportedByThisEndpoint;
        }
    }

    internal sealed class ConnectionTreeConditionAttribute
    {
        protected static internal readonly ConnectionTreeConditionAttribute lastName;

        /// <summary>
        /// List.AddRange appends every item of o to the end of e, in order. An empty o leaves e
        /// unchanged, and a null o throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> e, System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> o) { e.AddRange(o); }
    }

    internal sealed class ConnectionTypeConditionAttribute
    {
        protected static internal readonly ConnectionTypeConditionAttribute lastName;
        /// <summary>
        /// Reads UseDhcp from the emulated device.
        /// </summary>
        internal static bool ProcessFunction(EmulatedDevice e)
        {
            return e.UseDhcp;
        }
    }

    internal sealed class ContextAttributeActionInfo
    {
        /// <summary>
        /// A mutable static Callback slot. It reads null until assigned, and invoking it directly
        /// while it is null throws NullReferenceException.
        /// </summary>
        static internal Callback<EditorTree> lastName;
    }

    internal sealed class ContextAttributeConditionAttribute
    {
        /// <summary>
        /// Returns the add-in editor's IPAddress string unchanged.
        /// </summary>
        internal static string ProcessFunction(AddinEditor e)
        {
            return e.IPAddress;
        }
        protected static internal readonly ContextAttributeConditionAttribute lastName;
    }

    internal sealed class ContextCollection
    {
        static internal readonly ContextCollection lastName;
        protected static internal readonly ContextCollection nameHeader;

        /// <summary>
        /// Reads Conference from a ConfigDictionary. QuoteSymbol below does the same for a
        /// ConferenceLink, so callers pick the method that matches the object they hold.
        /// </summary>
        internal static Conference ProcessFunction(ConfigDictionary e)
        {
            return e.Conference;
        }

        internal static Conference QuoteSymbol(ConferenceLink e)
        {
            return e.Conference;
        }
    }

    internal sealed class ContextCollectionConditionAttribute
    {
        protected static internal readonly ContextCollectionConditionAttribute lastName;

        /// <summary>
        /// Replaces SubscribeArgs.OnReceive with o. Its delegate type matches
        /// ContextTypeActionInfo.lastName and the values held in DatabaseSiteActionInfo.lastName,
        /// so any of those can be passed here.
        /// </summary>
        internal static void ProcessFunction(SubscribeArgs e, Callback<SubscribeReceiveArgs> o) { e.OnReceive = o; }
    }

    internal sealed class ContextConditionAttribute
    {
        /// <summary>
        /// Returns the Protocol value as a byte.
        /// </summary>
        internal static byte ProcessFunction(DialogManager e)
        {
            return e.Protocol;
        }
        protected static internal readonly ContextConditionAttribute lastName;
        static internal readonly ContextConditionAttribute nameHeader;
    }

    internal sealed class ContextContext
    {
        protected static internal readonly ContextContext lastName;

        /// <summary>
        /// Reads TurnRelay from an ActivityHelper. ContextSerializerConditionAttribute writes a
        /// TurnRelay of the same TransportAddress type on a NetworkCollection.
        /// </summary>
        internal static TransportAddress ProcessFunction(ActivityHelper e)
        {
            return e.TurnRelay;
        }
    }

    internal sealed class ContextContextConditionAttribute
    {
        protected static internal readonly ContextContextConditionAttribute lastName;

        /// <summary>
        /// The list indexer accepts o from 0 to Count - 1 and throws ArgumentOutOfRangeException
        /// for anything else. For a list of three records, o = 2 gives the last one and o = 3
        /// throws.
        /// </summary>
        internal static VALMEBEX.WebSync.Record ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Record> e, int o) { return e[o]; }
    }

    internal sealed class ContextConverterConditionAttribute
    {
        protected static internal readonly ContextConverterConditionAttribute lastName;
        /// <summary>
        /// Returns the solution site's OfferAnswer as an AddinTable.
        /// </summary>
        internal static AddinTable ProcessFunction(SolutionSite e)
        {
            return e.OfferAnswer;
        }
    }

    internal sealed class ContextDesigner
    {
        protected static internal readonly ContextDesigner lastName;
        static internal readonly ContextDesigner nameHeader;

        /// <summary>
        /// Reads Port from the same CandidateAttribute type whose Priority
        /// ConnectionEditor.ProcessFunction returns.
        /// </summary>
        internal static int ProcessFunction(CandidateAttribute e)
        {
            return e.Port;
        }
    }

    internal sealed class ContextDesignerConditionAttribute
    {
        protected static internal readonly ContextDesignerConditionAttribute lastName;

        /// <summary>
        /// Sets IsReconnect on a MemoryHelper. ConnectionEditorConditionAttribute does the same for
        /// ConnectFailureArgs.
        /// </summary>
        internal static void ProcessFunction(MemoryHelper e, bool o) { e.IsReconnect = o; }
    }

    internal sealed class ContextDictionary
    {
        protected static internal readonly ContextDictionary lastName;
    }

    internal sealed class ContextDictionaryConditionAttribute
    {
        static internal readonly ContextDictionaryConditionAttribute lastName;

        /// <summary>
        /// Returns EncodedEncryptionKey as the stored string, without decoding it.
        /// </summary>
        internal static string ProcessFunction(DirectoryCollection e)
        {
            return e.EncodedEncryptionKey;
        }
    }

    internal sealed class ContextEditor
    {
        static internal readonly ContextEditor lastName;
        protected static internal readonly ContextEditor nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol write a ConfigInvoker into the Type member of two
        /// different types, DialogSerializer and PaneDesigner. The target type decides which name
        /// to call.
        /// </summary>
        internal static void ProcessFunction(DialogSerializer e, ConfigInvoker o)
        {
            e.Type = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, ConfigInvoker o)
        {
            e.Type = o;
        }
    }

    internal sealed class ContextEditorConditionAttribute
    {
        static internal readonly ContextEditorConditionAttribute lastName;

        /// <summary>
        /// Stores o as RequestArgs on the picture set.
        /// </summary>
        internal static void ProcessFunction(PcitureSet e, ToolboxCollection o)
        {
            e.RequestArgs = o;
        }
    }

    /// <summary>
    /// Several names share each underlying value: 1 is lastName, nodeCache and Default; 2 is
    /// nameHeader and Export; 3 is captionLength and Import; 4 is queryInitialized and Tunnel.
    /// Comparisons and switches see only the number, so MediaDirection.Default ==
    /// MediaDirection.lastName is true. A switch cannot list two names with the same value as
    /// separate cases. Enum.Parse accepts every name, but ToString on a shared value may return any
    /// of its names, so text output cannot be relied on to pick one.
    /// </summary>
    [ComVisible(true)]
    public enum MediaDirection
    {
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
        queryInitialized = 4,
        /// <summary>
        /// Any value without a name, including default(MediaDirection) which is 0, still converts
        /// and compares as a plain int. Enum.IsDefined is the way to reject values outside 1 to 4.
        /// </summary>
        nodeCache = 1,
        /// <summary>Counted by TestingEnabled.</summary>
        Default = 1,
        /// <summary>Counted by TestingEnabled.</summary>
        Export = 2,
        /// <summary>Counted by SendingEnabled.</summary>
        Import = 3,
        /// <summary>Counted by SendingEnabled.</summary>
        Tunnel = 4
    }

    internal sealed class ContextEventArgsConditionAttribute
    {
        static internal readonly ContextEventArgsConditionAttribute lastName;
        /// <summary>
        /// Sets the ASN.1 boolean element's Value.
        /// </summary>
        internal static void ProcessFunction(Asn1BooleanElement e, bool o)
        {
            e.Value = o;
        }
    }

    internal sealed class ContextFactory
    {
        protected static internal readonly ContextFactory lastName;
    }

    internal sealed class ContextFactoryConditionAttribute
    {
        static internal readonly ContextFactoryConditionAttribute lastName;
    }

    internal sealed class ContextHelperConditionAttribute
    {
        protected static internal readonly ContextHelperConditionAttribute lastName;
    }

    internal sealed class ContextInfo
    {
        protected static internal readonly ContextInfo lastName;
        /// <summary>
        /// Returns a non-generic enumerator positioned before the first element. Call
        /// DatabaseTree.ProcessFunction to advance it before reading Current. For List and
        /// ArrayList, changing the list afterwards makes further MoveNext calls throw
        /// InvalidOperationException.
        /// </summary>
        internal static System.Collections.IEnumerator ProcessFunction(System.Collections.IList e)
        {
            return e.GetEnumerator();
        }
    }

    internal sealed class ContextInfoConditionAttribute
    {
        /// <summary>
        /// Sets the token's AttributeValue, which ConnectionStackConditionAttribute.ProcessFunction
        /// reads back. QuoteSymbol below makes the same assignment.
        /// </summary>
        internal static void ProcessFunction(BuilderToken e, byte[] o)
        {
            e.AttributeValue = o;
        }

        internal static void QuoteSymbol(BuilderToken e, byte[] o)
        {
            e.AttributeValue = o;
        }
        static internal readonly ContextInfoConditionAttribute lastName;
        protected static internal readonly ContextInfoConditionAttribute nameHeader;
    }

    internal sealed class ContextInvoker
    {
        static internal readonly ContextInvoker lastName;
        protected static internal readonly ContextInvoker nameHeader;
    }

    internal sealed class ContextInvokerConditionAttribute
    {
        static internal readonly ContextInvokerConditionAttribute lastName;
    }

    internal sealed class ContextLayout
    {
        /// <summary>
        /// Returns RequestArgs, typed as PackageResolver. DatabaseEventArgs.ProcessFunction sets
        /// Timeout on that same type.
        /// </summary>
        internal static PackageResolver ProcessFunction(MenuItemLayout e)
        {
            return e.RequestArgs;
        }
        protected static internal readonly ContextLayout lastName;
    }

    internal sealed class ContextLayoutConditionAttribute
    {
        protected static internal readonly ContextLayoutConditionAttribute lastName;
        /// <summary>
        /// Replaces the candidate's OnRelayFailure handler rather than adding to it.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, Callback<CandidatePair> o)
        {
            e.OnRelayFailure = o;
        }
    }

    internal sealed class ContextListConditionAttribute
    {
        static internal readonly ContextListConditionAttribute lastName;
    }

    internal sealed class ContextLoaderActionInfo
    {
        /// <summary>
        /// A mutable static holder for a DtlsDatagramTransport, shared process-wide and null until
        /// assigned.
        /// </summary>
        static internal DtlsDatagramTransport lastName;
    }

    internal sealed class ContextLoaderConditionAttribute
    {
        static internal readonly ContextLoaderConditionAttribute lastName;

        /// <summary>
        /// Sets the outbound channel count, with no check for zero or negative o.
        /// </summary>
        internal static void ProcessFunction(PcitureLayout e, int o)
        {
            e.NumberOfOutboundChannels = o;
        }
    }

    internal sealed class ContextManager
    {
        /// <summary>
        /// Reads DisableAutomaticReports from the link settings.
        /// </summary>
        internal static bool QuoteSymbol(LinkSettingsBase e)
        {
            return e.DisableAutomaticReports;
        }
        protected static internal readonly ContextManager lastName;
        static internal readonly ContextManager nameHeader;
    }

    internal sealed class ContextManagerConditionAttribute
    {
        /// <summary>
        /// Returns the OnUserLeave callback as stored, without invoking it. A caller that invokes
        /// it must handle null itself, as DatabaseService.ProcessFunction does for its own delegate
        /// type.
        /// </summary>
        internal static Callback<ServerConverter> ProcessFunction(JoinArgs e)
        {
            return e.OnUserLeave;
        }
        protected static internal readonly ContextManagerConditionAttribute lastName;
    }

    internal sealed class ContextOptions
    {
        static internal readonly ContextOptions lastName;

        /// <summary>
        /// Returns the broker's OnData handler without invoking it. The handler is a BookmarkSet
        /// over byte[], TransportAddress and bool.
        /// </summary>
        internal static BookmarkSet<byte[], TransportAddress, bool> ProcessFunction(TcpStunTransactionBroker e)
        {
            return e.OnData;
        }
    }

    internal sealed class ContextOptionsConditionAttribute
    {
        protected static internal readonly ContextOptionsConditionAttribute lastName;
        static internal readonly ContextOptionsConditionAttribute nameHeader;

        /// <summary>
        /// Returns the message's Channels array.
        /// </summary>
        internal static string[] ProcessFunction(VALMEBEX.WebSync.Message e) { return e.Channels; }
    }

    internal sealed class ContextProvider
    {
        static internal readonly ContextProvider lastName;

        /// <summary>
        /// The key enumerator is a struct, so taking it by ref reads the caller's live enumerator
        /// instead of a copy. Current is meaningful only after a MoveNext call that returned true.
        /// Before that, or after the end, its value is not meaningful.
        /// </summary>
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, long>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }

    internal sealed class ContextProviderConditionAttribute
    {
        static internal readonly ContextProviderConditionAttribute lastName;
        protected static internal readonly ContextProviderConditionAttribute nameHeader;
    }

    internal sealed class ContextQueue
    {
        /// <summary>
        /// Appends o to the end of the list, growing its capacity when full.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<double> e, double o)
        {
            e.Add(o);
        }
        protected static internal readonly ContextQueue lastName;
    }

    internal sealed class ContextQueueConditionAttribute
    {
        protected static internal readonly ContextQueueConditionAttribute lastName;
    }

    internal sealed class ContextResolver
    {
        static internal readonly ContextResolver lastName;
    }

    internal sealed class ContextResolverConditionAttribute
    {
        protected static internal readonly ContextResolverConditionAttribute lastName;

        /// <summary>
        /// Appends the resolver to the list. Duplicates are kept, because List.Add does not check
        /// for existing items.
        /// </summary>
        internal static void ProcessFunction(List<StubResolver> e, StubResolver o)
        {
            e.Add(o);
        }
    }

    internal sealed class ContextScope
    {
        protected static internal readonly ContextScope lastName;
        static internal readonly ContextScope nameHeader;
        /// <summary>
        /// ProcessFunction and QuoteSymbol both return the INIT-ACK chunk's
        /// SCTPDynamicAddressReconfigurationParameters. ControlSerializer.ProcessFunction sets the
        /// member of the same name on an INIT chunk.
        /// </summary>
        internal static EditorLoader ProcessFunction(SctpInitAckChunk e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }


        internal static EditorLoader QuoteSymbol(SctpInitAckChunk e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }
    }

    internal sealed class ContextScopeConditionAttribute
    {
        static internal readonly ContextScopeConditionAttribute lastName;

        /// <summary>
        /// Returns a new, empty list. ConnectionTreeConditionAttribute.ProcessFunction can then
        /// fill it from another list with AddRange.
        /// </summary>
        internal static System.Collections.Generic.List<VALMEBEX.WebSync.Extensible> ProcessFunction() { return new System.Collections.Generic.List<VALMEBEX.WebSync.Extensible>(); }
    }

    internal sealed class ContextSerializerConditionAttribute
    {
        /// <summary>
        /// Writes TurnRelay on a NetworkCollection. ContextContext reads the member of the same
        /// name from an ActivityHelper.
        /// </summary>
        internal static void ProcessFunction(NetworkCollection e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
        protected static internal readonly ContextSerializerConditionAttribute lastName;
    }

    internal sealed class ContextService
    {
        static internal readonly ContextService lastName;
    }

    internal sealed class ContextServiceConditionAttribute
    {
        /// <summary>
        /// Returns the join-conference arguments' OnComplete callback without invoking it.
        /// </summary>
        internal static Callback<AssistantInvoker> ProcessFunction(JoinConferenceArgs e)
        {
            return e.OnComplete;
        }
        protected static internal readonly ContextServiceConditionAttribute lastName;
    }

    internal sealed class ContextSet
    {
        static internal readonly ContextSet lastName;
        /// <summary>
        /// Allocates a new, empty list of Int64Holder on each call.
        /// </summary>
        internal static System.Collections.Generic.List<Int64Holder> ProcessFunction()
        {
            return new System.Collections.Generic.List<Int64Holder>();
        }
    }

    internal sealed class ContextSetConditionAttribute
    {
        protected static internal readonly ContextSetConditionAttribute lastName;
    }

    internal sealed class ContextSettingsConditionAttribute
    {
        /// <summary>
        /// Replaces the ToolbarStack's OnFailure handler. ControlLayoutConditionAttribute sets the
        /// matching OnSuccess handler on the same type.
        /// </summary>
        internal static void ProcessFunction(ToolbarStack e, Callback<ImageLoader> o)
        {
            e.OnFailure = o;
        }
        protected static internal readonly ContextSettingsConditionAttribute lastName;
    }

    internal sealed class ContextSite
    {
        protected static internal readonly ContextSite lastName;

        /// <summary>
        /// Replaces OnFailure on a BitmapConverter.
        /// </summary>
        internal static void ProcessFunction(BitmapConverter e, Callback<EmulatorLoader> o)
        {
            e.OnFailure = o;
        }
    }

    internal sealed class ContextSiteConditionAttribute
    {
        static internal readonly ContextSiteConditionAttribute lastName;
        protected static internal readonly ContextSiteConditionAttribute nameHeader;
    }

    internal sealed class ContextStack
    {
        /// <summary>
        /// Math.Min on floats returns the smaller argument, so Min(2.5f, -1f) gives -1. If either
        /// argument is NaN, the result is NaN.
        /// </summary>
        internal static float ProcessFunction(float e, float o)
        {
            return System.Math.Min(e, o);
        }
        static internal readonly ContextStack lastName;
    }

    internal sealed class ContextStackConditionAttribute
    {
        protected static internal readonly ContextStackConditionAttribute lastName;
    }

    internal sealed class ContextStream
    {
        static internal readonly ContextStream lastName;
        /// <summary>
        /// Returns the remote fingerprint algorithm name as stored.
        /// </summary>
        internal static string ProcessFunction(FunctionOptions e)
        {
            return e.RemoteFingerprintAlgorithm;
        }
    }

    internal sealed class ContextStreamConditionAttribute
    {
        /// <summary>
        /// Replaces JoinArgs.OnSuccess. On the same JoinArgs type,
        /// DatabaseDesignerConditionAttribute sets OnReceive and ContextManagerConditionAttribute
        /// reads OnUserLeave.
        /// </summary>
        internal static void ProcessFunction(JoinArgs e, Callback<TemplateSettings> o)
        {
            e.OnSuccess = o;
        }
        protected static internal readonly ContextStreamConditionAttribute lastName;
    }

    internal sealed class ContextTable
    {
        static internal readonly ContextTable lastName;
    }

    internal sealed class ContextTableConditionAttribute
    {
        /// <summary>
        /// Sets OnSuccess on a NetworkStack. Together with ConnectionServiceConditionAttribute,
        /// which sets OnFailure, both outcome handlers can be installed on one stack.
        /// </summary>
        internal static void ProcessFunction(NetworkStack e, Callback<EditorService> o)
        {
            e.OnSuccess = o;
        }
        protected static internal readonly ContextTableConditionAttribute lastName;
    }

    internal sealed class ContextTokenConditionAttribute
    {
        static internal readonly ContextTokenConditionAttribute lastName;
    }

    internal sealed class ContextTreeConditionAttribute
    {
        /// <summary>
        /// Replaces OnFailure on a SymbolType.
        /// </summary>
        internal static void ProcessFunction(SymbolType e, Callback<BookmarkTable> o)
        {
            e.OnFailure = o;
        }
        protected static internal readonly ContextTreeConditionAttribute lastName;
    }

    internal sealed class ContextTypeActionInfo
    {
        /// <summary>
        /// A static holder for one receive callback, mutable, shared across the process and null
        /// until assigned.
        /// </summary>
        static internal Callback<SubscribeReceiveArgs> lastName;
    }

    internal sealed class ContextTypeConditionAttribute
    {
        /// <summary>
        /// Returns the resolver's VirtualServerSocket.
        /// </summary>
        internal static VirtualUdpSocket ProcessFunction(ToolbarResolver e)
        {
            return e.VirtualServerSocket;
        }
        protected static internal readonly ContextTypeConditionAttribute lastName;
    }

    internal sealed class ControlAttribute
    {
        protected static internal readonly ControlAttribute lastName;
    }

    internal sealed class ControlAttributeConditionAttribute
    {
        static internal readonly ControlAttributeConditionAttribute lastName;
        protected static internal readonly ControlAttributeConditionAttribute nameHeader;
    }

    internal sealed class ControlCollectionConditionAttribute
    {
        static internal readonly ControlCollectionConditionAttribute lastName;
    }

    internal sealed class ControlConditionAttribute
    {
        static internal readonly ControlConditionAttribute lastName;
    }

    internal sealed class ControlContextConditionAttribute
    {
        protected static internal readonly ControlContextConditionAttribute lastName;
    }

    /// <summary>
    /// A generic one-argument function type that takes an A and returns a T1. Its shape matches
    /// Func&lt;A, T1&gt;, but the two are distinct delegate types. A value of one cannot be
    /// assigned to the other without wrapping it, for example new ControlContext&lt;A,
    /// T1&gt;(f.Invoke).
    /// </summary>
    [ComVisible(true)]
    public delegate T1 ControlContext<A, T1>(A p);

    internal sealed class ControlConverterConditionAttribute
    {
        static internal readonly ControlConverterConditionAttribute lastName;

        /// <summary>
        /// Creates a new HMAC-MD5 keyed with e. As the HMAC standard defines, keys longer than the
        /// 64-byte MD5 block are hashed first and shorter ones are zero-padded. The returned object
        /// is IDisposable and belongs to the caller, who disposes it after use. A null key throws
        /// ArgumentNullException.
        /// </summary>
        internal static System.Security.Cryptography.HMACMD5 ProcessFunction(byte[] e)
        {
            return new System.Security.Cryptography.HMACMD5(e);
        }
    }

    internal sealed class ControlDesigner
    {
        protected static internal readonly ControlDesigner lastName;

        /// <summary>
        /// Returns the dictionary's live key view, not a snapshot, so keys added later appear in
        /// it. Adding entries while enumerating the view makes the enumerator throw
        /// InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, long>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, long> e)
        {
            return e.Keys;
        }
    }

    internal sealed class ControlDesignerConditionAttribute
    {
        static internal readonly ControlDesignerConditionAttribute lastName;
    }

    internal sealed class ControlDictionaryConditionAttribute
    {
        static internal readonly ControlDictionaryConditionAttribute lastName;
    }

    internal sealed class ControlEditorConditionAttribute
    {
        protected static internal readonly ControlEditorConditionAttribute lastName;

        /// <summary>
        /// Returns the BouncyCastle TLS context's ResumableSession as the context reports it.
        /// </summary>
        internal static Org.BouncyCastle.Crypto.Tls.TlsSession ProcessFunction(Org.BouncyCastle.Crypto.Tls.TlsContext e)
        {
            return e.ResumableSession;
        }
    }

    internal sealed class ControlEventArgsConditionAttribute
    {
        static internal readonly ControlEventArgsConditionAttribute lastName;
        protected static internal readonly ControlEventArgsConditionAttribute nameHeader;

        /// <summary>
        /// QuoteSymbol and ProcessFunction both return the same Password string from a
        /// RegistryResolver.
        /// </summary>
        internal static string QuoteSymbol(RegistryResolver e)
        {
            return e.Password;
        }

        internal static string ProcessFunction(RegistryResolver e)
        {
            return e.Password;
        }
    }

    internal sealed class ControlFactory
    {
        static internal readonly ControlFactory lastName;
        /// <summary>
        /// BouncyCastle's EnsureExtensionsInitialised returns e unchanged when it is not null, and
        /// a new empty table when it is. Callers can therefore add TLS extensions to the result
        /// without a separate null check.
        /// </summary>
        internal static System.Collections.IDictionary ProcessFunction(System.Collections.IDictionary e)
        {
            return Org.BouncyCastle.Crypto.Tls.TlsExtensionsUtilities.EnsureExtensionsInitialised(e);
        }
    }

    internal sealed class ControlFactoryConditionAttribute
    {
        /// <summary>
        /// Reads the UnlinkExistingOnUserJoin flag from the join-conference arguments.
        /// </summary>
        internal static bool ProcessFunction(JoinConferenceArgs e)
        {
            return e.UnlinkExistingOnUserJoin;
        }
        protected static internal readonly ControlFactoryConditionAttribute lastName;
    }

    internal sealed class ControlHelperActionInfo
    {
        /// <summary>
        /// A mutable static callback slot, shared and null until assigned.
        /// </summary>
        static internal Callback<ActionInvoker> lastName;
    }

    internal sealed class ControlHelperConditionAttribute
    {
        /// <summary>
        /// Replaces the accept arguments' OnSuccess handler.
        /// </summary>
        internal static void ProcessFunction(TcpAcceptArgs e, Callback<LineTable> o)
        {
            e.OnSuccess = o;
        }
        protected static internal readonly ControlHelperConditionAttribute lastName;
    }

    internal sealed class ControlInfo
    {
        protected static internal readonly ControlInfo lastName;

        /// <summary>
        /// String.Substring takes a start index and a length. For e = "abcdef", o = 2 and p = 3,
        /// the result is "cde", and p = 0 gives an empty string. A negative o or p, or an o + p
        /// greater than e.Length, throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string ProcessFunction(string e, int o, int p)
        {
            return e.Substring(o, p);
        }
    }

    internal sealed class ControlInfoConditionAttribute
    {
        protected static internal readonly ControlInfoConditionAttribute lastName;
    }

    internal sealed class ControlInvokerConditionAttribute
    {
        protected static internal readonly ControlInvokerConditionAttribute lastName;
    }

    internal sealed class ControlLayoutActionInfo
    {
        /// <summary>
        /// A mutable static holder for an RTCP transport feedback packet, null until assigned.
        /// </summary>
        static internal RtcpTransportFeedbackPacket lastName;
    }

    internal sealed class ControlLayoutConditionAttribute
    {
        internal static void ProcessFunction(ToolbarStack e, Callback<DriveList> o)
        {
            e.OnSuccess = o;
        }
        protected static internal readonly ControlLayoutConditionAttribute lastName;
    }

    internal sealed class ControlList
    {
        protected static internal readonly ControlList lastName;

        /// <summary>
        /// Invokes the condition callback synchronously. A null e throws NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(Callback<Condition> e, Condition o)
        {
            e(o);
        }
    }

    internal sealed class ControlListConditionAttribute
    {
        protected static internal readonly ControlListConditionAttribute lastName;

        /// <summary>
        /// Returns the stream designer's OnFailure callback without invoking it.
        /// </summary>
        internal static Callback<FormResolver> ProcessFunction(StreamDesigner e)
        {
            return e.OnFailure;
        }
    }

    internal sealed class ControlLoaderConditionAttribute
    {
        protected static internal readonly ControlLoaderConditionAttribute lastName;
    }

    internal sealed class ControlManagerConditionAttribute
    {
        protected static internal readonly ControlManagerConditionAttribute lastName;
    }

    internal sealed class ControlOptions
    {
        protected static internal readonly ControlOptions lastName;
        /// <summary>
        /// Returns the SCTP packet held by the group invoker.
        /// </summary>
        internal static SctpPacket ProcessFunction(GroupInvoker e)
        {
            return e.Packet;
        }
    }

    internal sealed class ControlOptionsConditionAttribute
    {
        /// <summary>
        /// Indexer assignment adds the key when it is absent and replaces the existing list when it
        /// is present. Dictionary.Add would throw on a duplicate key instead. A null o throws
        /// ArgumentNullException. The dictionary holds p itself, so later Add calls on p appear
        /// through e.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<VALMEBEX.WebSync.Message>> e, string o, System.Collections.Generic.List<VALMEBEX.WebSync.Message> p)
        {
            e[o] = p;
        }
        protected static internal readonly ControlOptionsConditionAttribute lastName;
    }

    internal sealed class ControlProvider
    {
        static internal readonly ControlProvider lastName;
        /// <summary>
        /// Creates a new, empty list of SctpErrorCause on each call.
        /// </summary>
        internal static List<SctpErrorCause> ProcessFunction()
        {
            return new List<SctpErrorCause>();
        }
    }

    internal sealed class ControlProviderConditionAttribute
    {
        static internal readonly ControlProviderConditionAttribute lastName;
    }

    internal sealed class ControlQueue
    {
        protected static internal readonly ControlQueue lastName;
        static internal readonly ControlQueue nameHeader;
        /// <summary>
        /// Returns the association's GreatestReceivedTSN as a long.
        /// </summary>
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.GreatestReceivedTSN;
        }
    }

    internal sealed class ControlQueueConditionAttribute
    {
        /// <summary>
        /// Returns the struct enumerator over the outer keys of the same nested dictionary shape
        /// that ConnectionSetConditionAttribute indexes. It starts before the first key. Adding
        /// keys to the dictionary during iteration makes MoveNext throw InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
        protected static internal readonly ControlQueueConditionAttribute lastName;
    }

    internal sealed class ControlResolverConditionAttribute
    {
        /// <summary>
        /// Returns the STUN client settings' OnSuccess callback without invoking it.
        /// </summary>
        internal static Callback<StunClientSuccessArgs> ProcessFunction(StunClientSettings e)
        {
            return e.OnSuccess;
        }
        protected static internal readonly ControlResolverConditionAttribute lastName;
    }

    internal sealed class ControlScope
    {
        protected static internal readonly ControlScope lastName;
        /// <summary>
        /// Invokes the ViewStream callback synchronously, with no null check.
        /// </summary>
        internal static void ProcessFunction(Callback<ViewStream> e, ViewStream o)
        {
            e(o);
        }
    }

    internal sealed class ControlScopeConditionAttribute
    {
        static internal readonly ControlScopeConditionAttribute lastName;
    }

    internal sealed class ControlSerializer
    {
        static internal readonly ControlSerializer lastName;

        /// <summary>
        /// Sets SCTPDynamicAddressReconfigurationParameters on an INIT chunk. This is the
        /// counterpart of the INIT-ACK getters in ContextScope.
        /// </summary>
        internal static void ProcessFunction(SctpInitChunk e, EditorLoader o)
        {
            e.SCTPDynamicAddressReconfigurationParameters = o;
        }
    }

    internal sealed class ControlSerializerConditionAttribute
    {
        /// <summary>
        /// SetException faults the task with o and releases anyone awaiting it. If the task has
        /// already completed, faulted or been canceled, it throws InvalidOperationException. A null
        /// o throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ProcessType> e, System.Exception o)
        {
            e.SetException(o);
        }
        protected static internal readonly ControlSerializerConditionAttribute lastName;
    }

    internal sealed class ControlService
    {
        static internal readonly ControlService lastName;

        /// <summary>
        /// Returns the broker's OnSendResponse callback, typed to ActivityHelper.
        /// </summary>
        internal static Callback<ActivityHelper> ProcessFunction(TcpStunTransactionBroker e)
        {
            return e.OnSendResponse;
        }
    }

    internal sealed class ControlServiceConditionAttribute
    {
        protected static internal readonly ControlServiceConditionAttribute lastName;

        /// <summary>
        /// Dictionary.Remove returns true when o was present and removed, and false when it was
        /// absent, without throwing. A null o throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> e, string o) { return e.Remove(o); }
    }

    internal sealed class ControlSet
    {
        static internal readonly ControlSet lastName;
    }

    internal sealed class ControlSetConditionAttribute
    {
        static internal readonly ControlSetConditionAttribute lastName;
    }

    internal sealed class ControlSettings
    {
        protected static internal readonly ControlSettings lastName;

        /// <summary>
        /// Sets the reference loader's Stream to a PaneDesigner.
        /// </summary>
        internal static void ProcessFunction(ReferenceLoader e, PaneDesigner o)
        {
            e.Stream = o;
        }
    }

    internal sealed class ControlSettingsConditionAttribute
    {
        protected static internal readonly ControlSettingsConditionAttribute lastName;
    }

    internal sealed class ControlSite
    {
        static internal readonly ControlSite lastName;

        /// <summary>
        /// Formats the byte in decimal with no leading zeros, so 7 gives "7" and 255 gives "255".
        /// The ref parameter is only read.
        /// </summary>
        internal static string ProcessFunction(ref byte e)
        {
            return e.ToString();
        }
    }

    internal sealed class ControlSiteConditionAttribute
    {
        static internal readonly ControlSiteConditionAttribute lastName;

        /// <summary>
        /// Sets the reservation bytes on a LineLayout.
        /// </summary>
        internal static void ProcessFunction(LineLayout e, byte[] o)
        {
            e.Reservation = o;
        }
    }

    internal sealed class ControlStack
    {
        protected static internal readonly ControlStack lastName;
    }

    internal sealed class ControlStackConditionAttribute
    {
        static internal readonly ControlStackConditionAttribute lastName;

        /// <summary>
        /// Sets the remote IP address as a plain string, without parsing it.
        /// </summary>
        internal static void ProcessFunction(EmulatedDatagramSocket e, string o)
        {
            e.RemoteIPAddress = o;
        }
    }

    internal sealed class ControlStream
    {
        static internal readonly ControlStream lastName;
    }

    internal sealed class ControlStreamConditionAttribute
    {
        static internal readonly ControlStreamConditionAttribute lastName;

        /// <summary>
        /// Creates a new, empty list of SelectionToken on each call.
        /// </summary>
        internal static List<SelectionToken> ProcessFunction()
        {
            return new List<SelectionToken>();
        }
    }

    internal sealed class ControlTable
    {
        /// <summary>
        /// Returns the struct enumerator over a Dictionary&lt;string, object&gt;'s keys. Keep it in
        /// a local variable and call MoveNext before reading Current. Adding entries during
        /// iteration makes MoveNext throw.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, object>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, object>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
        protected static internal readonly ControlTable lastName;
    }

    internal sealed class ControlTableConditionAttribute
    {
        static internal readonly ControlTableConditionAttribute lastName;
        protected static internal readonly ControlTableConditionAttribute nameHeader;

        /// <summary>
        /// Returns a docking pane type's ClockRate as a long.
        /// </summary>
        internal static long QuoteSymbol(DockingPaneType e)
        {
            return e.ClockRate;
        }
    }

    internal sealed class ControlToken
    {
        protected static internal readonly ControlToken lastName;
        /// <summary>
        /// Returns the number of data chunks in the list, 0 when the list is empty.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<SctpDataChunk> e)
        {
            return e.Count;
        }
    }

    internal sealed class ControlTokenConditionAttribute
    {
        protected static internal readonly ControlTokenConditionAttribute lastName;

        /// <summary>
        /// Stores the connect arguments as the store's MethodArgs.
        /// </summary>
        internal static void ProcessFunction(Store e, ConnectArgs o) { e.MethodArgs = o; }
    }

    internal sealed class ControlTreeConditionAttribute
    {
        static internal readonly ControlTreeConditionAttribute lastName;
    }

    internal sealed class ControlTypeConditionAttribute
    {
        /// <summary>
        /// Appends every adapter in o to e, in order. A null o throws ArgumentNullException, and an
        /// empty one leaves e unchanged.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<NetworkAdapterInfo> e, System.Collections.Generic.IEnumerable<NetworkAdapterInfo> o)
        {
            e.AddRange(o);
        }
        protected static internal readonly ControlTypeConditionAttribute lastName;
    }

    /// <summary>
    /// Named values 1 to 5, one name each. default(Database) is 0, which has no name but is still a
    /// legal value of the enum.
    /// </summary>
    internal enum Database
    {
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
        queryInitialized = 4,
        nodeCache = 5
    }

    internal sealed class DatabaseAttribute
    {
        static internal readonly DatabaseAttribute lastName;
        protected static internal readonly DatabaseAttribute nameHeader;

        /// <summary>
        /// Writes the dynamic address reconfiguration flag that ConnectionTree.ProcessFunction
        /// reads from the same EditorLoader type.
        /// </summary>
        internal static void QuoteSymbol(EditorLoader e, bool o)
        {
            e.SCTPDynamicAddressReconfigurationSupportedByThisEndpoint = o;
        }
    }

    internal sealed class DatabaseAttributeConditionAttribute
    {
        /// <summary>
        /// Constructs a new Advice with its parameterless constructor on every call.
        /// </summary>
        internal static VALMEBEX.WebSync.Advice ProcessFunction()
        {
            return new VALMEBEX.WebSync.Advice();
        }
        static internal readonly DatabaseAttributeConditionAttribute lastName;
    }

    internal sealed class DatabaseCollectionConditionAttribute
    {
        static internal readonly DatabaseCollectionConditionAttribute lastName;
        protected static internal readonly DatabaseCollectionConditionAttribute nameHeader;

        /// <summary>
        /// Writes OctetCount on a sender report. DatabaseTokenConditionAttribute.QuoteSymbol reads
        /// the same property back.
        /// </summary>
        internal static void QuoteSymbol(RtcpSenderReportPacket e, long o)
        {
            e.OctetCount = o;
        }
    }

    internal sealed class DatabaseConditionAttribute
    {
        protected static internal readonly DatabaseConditionAttribute lastName;
        /// <summary>
        /// Adds or overwrites the entry for key o. A repeated key replaces the old QueueStream
        /// without an error, and a null key throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(Dictionary<string, QueueStream> e, string o, QueueStream p)
        {
            e[o] = p;
        }
    }

    internal sealed class DatabaseContext
    {
        protected static internal readonly DatabaseContext lastName;

        /// <summary>
        /// IPEndPoint.Port stays within 0 to 65535, because the endpoint rejects values outside
        /// that range when they are set.
        /// </summary>
        internal static int ProcessFunction(System.Net.IPEndPoint e)
        {
            return e.Port;
        }
    }

    internal sealed class DatabaseContextConditionAttribute
    {
        protected static internal readonly DatabaseContextConditionAttribute lastName;
    }

    internal sealed class DatabaseConverter
    {
        protected static internal readonly DatabaseConverter lastName;
    }

    internal sealed class DatabaseConverterConditionAttribute
    {
        static internal readonly DatabaseConverterConditionAttribute lastName;
        protected static internal readonly DatabaseConverterConditionAttribute nameHeader;
    }

    internal sealed class DatabaseDesigner
    {
        static internal readonly DatabaseDesigner lastName;
        /// <summary>
        /// BouncyCastle reports true for TLS 1.2 or later, or an equivalent DTLS version, because
        /// the signature_algorithms extension first appears in TLS 1.2. For TLS 1.0 or 1.1 the
        /// result is false.
        /// </summary>
        internal static bool ProcessFunction(Org.BouncyCastle.Crypto.Tls.ProtocolVersion e)
        {
            return Org.BouncyCastle.Crypto.Tls.TlsUtilities.IsSignatureAlgorithmsExtensionAllowed(e);
        }
    }

    internal sealed class DatabaseDesignerConditionAttribute
    {
        /// <summary>
        /// Replaces JoinArgs.OnReceive with o.
        /// </summary>
        internal static void ProcessFunction(JoinArgs e, Callback<OptionsTree> o)
        {
            e.OnReceive = o;
        }
        protected static internal readonly DatabaseDesignerConditionAttribute lastName;
    }

    internal sealed class DatabaseDictionary
    {
        protected static internal readonly DatabaseDictionary lastName;
    }

    internal sealed class DatabaseDictionaryConditionAttribute
    {
        protected static internal readonly DatabaseDictionaryConditionAttribute lastName;
    }

    internal sealed class DatabaseEditor
    {
        /// <summary>
        /// Returns the number of elements in a float list.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<float> e)
        {
            return e.Count;
        }
        protected static internal readonly DatabaseEditor lastName;
    }

    internal sealed class DatabaseEditorConditionAttribute
    {
        protected static internal readonly DatabaseEditorConditionAttribute lastName;
    }

    internal sealed class DatabaseEventArgs
    {
        static internal readonly DatabaseEventArgs lastName;
        protected static internal readonly DatabaseEventArgs nameHeader;

        /// <summary>
        /// Sets the package resolver's Timeout from an int. The method does no unit conversion, so
        /// o must already be in the unit Timeout expects.
        /// </summary>
        internal static void ProcessFunction(PackageResolver e, int o)
        {
            e.Timeout = o;
        }
    }

    internal sealed class DatabaseEventArgsConditionAttribute
    {
        protected static internal readonly DatabaseEventArgsConditionAttribute lastName;
    }

    internal sealed class DatabaseFactory
    {
        protected static internal readonly DatabaseFactory lastName;
    }

    internal sealed class DatabaseFactoryConditionAttribute
    {
        protected static internal readonly DatabaseFactoryConditionAttribute lastName;
        /// <summary>
        /// Invokes the BookmarkDesigner callback synchronously, with no null check.
        /// </summary>
        internal static void ProcessFunction(Callback<BookmarkDesigner> e, BookmarkDesigner o)
        {
            e(o);
        }
    }

    internal sealed class DatabaseHelper
    {
        protected static internal readonly DatabaseHelper lastName;
    }

    internal sealed class DatabaseHelperConditionAttribute
    {
        protected static internal readonly DatabaseHelperConditionAttribute lastName;

        /// <summary>
        /// List.ToArray copies the elements into a new array exactly Count long, so later changes
        /// to the list do not alter the array. An empty list gives an empty array.
        /// </summary>
        internal static SolutionInvoker[] ProcessFunction(List<SolutionInvoker> e)
        {
            return e.ToArray();
        }
    }

    internal sealed class DatabaseInfo
    {
        protected static internal readonly DatabaseInfo lastName;

        /// <summary>
        /// Returns the Exception held by the icon stack without throwing it.
        /// </summary>
        internal static System.Exception ProcessFunction(IconStack e)
        {
            return e.Exception;
        }
    }

    internal sealed class DatabaseInfoConditionAttribute
    {
        /// <summary>
        /// Replaces the bind arguments' OnFailure handler.
        /// </summary>
        internal static void ProcessFunction(BindArgs e, Callback<FileInfo> o)
        {
            e.OnFailure = o;
        }
        protected static internal readonly DatabaseInfoConditionAttribute lastName;
    }

    internal sealed class DatabaseInvokerConditionAttribute
    {
        static internal readonly DatabaseInvokerConditionAttribute lastName;
    }

    internal sealed class DatabaseLayout
    {
        static internal readonly DatabaseLayout lastName;

        /// <summary>
        /// string.Concat treats a null argument as empty. Concat("ab", null) gives "ab", and two
        /// nulls give an empty string rather than null.
        /// </summary>
        internal static string ProcessFunction(string e, string o)
        {
            return string.Concat(e, o);
        }
    }

    internal sealed class DatabaseLayoutConditionAttribute
    {
        /// <summary>
        /// Checks whether the nullable DateTime holds a value. The ref parameter is only read.
        /// </summary>
        internal static bool ProcessFunction(ref System.DateTime? e)
        {
            return e.HasValue;
        }
        static internal readonly DatabaseLayoutConditionAttribute lastName;
    }

    internal sealed class DatabaseList
    {
        protected static internal readonly DatabaseList lastName;
        /// <summary>
        /// Reads whether this data chunk has been acknowledged.
        /// </summary>
        internal static bool ProcessFunction(SctpDataChunk e)
        {
            return e.Acked;
        }
    }

    internal sealed class DatabaseListConditionAttribute
    {
        static internal readonly DatabaseListConditionAttribute lastName;

        /// <summary>
        /// Returns the signalling client's RequestTimeout as an int.
        /// </summary>
        internal static int ProcessFunction(SignallingClient e) { return e.RequestTimeout; }
    }

    internal sealed class DatabaseLoader
    {
        protected static internal readonly DatabaseLoader lastName;

        /// <summary>
        /// Returns the socket's address family, such as InterNetwork for IPv4 or InterNetworkV6 for
        /// IPv6, which is fixed when the socket is created.
        /// </summary>
        internal static System.Net.Sockets.AddressFamily ProcessFunction(System.Net.Sockets.Socket e)
        {
            return e.AddressFamily;
        }
    }

    internal sealed class DatabaseLoaderConditionAttribute
    {
        protected static internal readonly DatabaseLoaderConditionAttribute lastName;

        /// <summary>
        /// Returns LocalPreference as an int.
        /// </summary>
        internal static int ProcessFunction(RegistryType e)
        {
            return e.LocalPreference;
        }
    }

    internal sealed class DatabaseManager
    {
        protected static internal readonly DatabaseManager lastName;
    }

    internal sealed class DatabaseManagerConditionAttribute
    {
        static internal readonly DatabaseManagerConditionAttribute lastName;

        /// <summary>
        /// Sets the stream's RtpMode to the given ServerInfo.
        /// </summary>
        internal static void ProcessFunction(MediaStream e, ServerInfo o)
        {
            e.RtpMode = o;
        }
    }

    internal sealed class DatabaseOptionsConditionAttribute
    {
        static internal readonly DatabaseOptionsConditionAttribute lastName;
        /// <summary>
        /// Returns ConnectionAddress as a string.
        /// </summary>
        internal static string ProcessFunction(VectorAttribute e)
        {
            return e.ConnectionAddress;
        }
    }

    internal sealed class DatabaseProvider
    {
        protected static internal readonly DatabaseProvider lastName;

        /// <summary>
        /// Random.NextBytes overwrites every element of o in place with a value from 0 to 255. An
        /// empty array is left unchanged, and a null one throws ArgumentNullException. A Random
        /// instance is not thread-safe, so concurrent calls on one e must be serialized.
        /// </summary>
        internal static void ProcessFunction(System.Random e, byte[] o)
        {
            e.NextBytes(o);
        }
    }

    internal sealed class DatabaseProviderConditionAttribute
    {
        protected static internal readonly DatabaseProviderConditionAttribute lastName;
    }

    internal sealed class DatabaseQueue
    {
        /// <summary>
        /// Guid.ToByteArray returns 16 bytes, with the first three groups stored little-endian, so
        /// the byte order differs from the text form. For 00112233-4455-6677-8899-aabbccddeeff, the
        /// array starts 33 22 11 00 55 44 77 66 and ends 88 99 aa bb cc dd ee ff.
        /// </summary>
        internal static byte[] ProcessFunction(ref System.Guid e)
        {
            return e.ToByteArray();
        }
        static internal readonly DatabaseQueue lastName;
    }

    internal sealed class DatabaseQueueConditionAttribute
    {
        protected static internal readonly DatabaseQueueConditionAttribute lastName;
        /// <summary>
        /// Invokes the MenuItemScope callback synchronously. A null e throws
        /// NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(Callback<MenuItemScope> e, MenuItemScope o)
        {
            e(o);
        }
    }

    internal sealed class DatabaseResolver
    {
        protected static internal readonly DatabaseResolver lastName;

        /// <summary>
        /// Returns the INIT-ACK chunk's IPv4Addresses array.
        /// </summary>
        internal static EmulatorEventArgs[] ProcessFunction(SctpInitAckChunk e)
        {
            return e.IPv4Addresses;
        }
    }

    internal sealed class DatabaseScope
    {
        protected static internal readonly DatabaseScope lastName;
        /// <summary>
        /// Invokes the four-argument delegate with the message, candidate, address and flag, in
        /// that order. There is no null check on e.
        /// </summary>
        internal static void ProcessFunction(NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> e, StunMessage o, IceCandidate p, TransportAddress q, bool r)
        {
            e(o, p, q, r);
        }
    }

    internal sealed class DatabaseScopeConditionAttribute
    {
        protected static internal readonly DatabaseScopeConditionAttribute lastName;

        /// <summary>
        /// Returns PublishArgs.OnComplete without invoking it.
        /// </summary>
        internal static Callback<ActivatorDictionary> ProcessFunction(PublishArgs e) { return e.OnComplete; }
    }

    internal sealed class DatabaseSerializer
    {
        static internal readonly DatabaseSerializer lastName;

        /// <summary>
        /// Unwraps the value; an empty nullable throws InvalidOperationException.
        /// </summary>
        internal static long ProcessFunction(ref long? e)
        {
            // The ref parameter reads the caller's nullable directly, so check HasValue on that
            // variable first when it may be empty.
            return e.Value;
        }
    }

    internal sealed class DatabaseSerializerConditionAttribute
    {
        protected static internal readonly DatabaseSerializerConditionAttribute lastName;
    }

    internal sealed class DatabaseService
    {
        protected static internal readonly DatabaseService lastName;

        /// <summary>
        /// Raises a candidate event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(Callback<IceCandidate> e, IceCandidate o)
        {
            // Because e is a parameter, the value tested is the value invoked. Another thread
            // setting the source field to null between the test and the call cannot make this
            // throw. Exceptions from the handler still pass to the caller.
            if (e != null)
            {
                e(o);
            }
        }
    }

    internal sealed class DatabaseServiceConditionAttribute
    {
        protected static internal readonly DatabaseServiceConditionAttribute lastName;

        /// <summary>
        /// Checks keys in the kind of Dictionary&lt;string, int&gt; that
        /// DeploymentDesigner.ProcessFunction creates. A null o throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o) { return e.ContainsKey(o); }
    }

    internal sealed class DatabaseSet
    {
        protected static internal readonly DatabaseSet lastName;
        static internal readonly DatabaseSet nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol both return the NodeService's Certificate as an
        /// X509TbsCertificate.
        /// </summary>
        internal static X509TbsCertificate ProcessFunction(NodeService e)
        {
            return e.Certificate;
        }

        internal static X509TbsCertificate QuoteSymbol(NodeService e)
        {
            return e.Certificate;
        }
    }

    internal sealed class DatabaseSetConditionAttribute
    {
        static internal readonly DatabaseSetConditionAttribute lastName;
        protected static internal readonly DatabaseSetConditionAttribute nameHeader;
    }

    internal sealed class DatabaseSettings
    {
        protected static internal readonly DatabaseSettings lastName;
        /// <summary>
        /// Sets PayloadType from a long, with no range check.
        /// </summary>
        internal static void ProcessFunction(DiskLayout e, long o)
        {
            e.PayloadType = o;
        }
    }

    internal sealed class DatabaseSettingsConditionAttribute
    {
        protected static internal readonly DatabaseSettingsConditionAttribute lastName;
    }

    internal sealed class DatabaseSiteActionInfo
    {
        /// <summary>
        /// A mutable static dictionary of receive callbacks, shared process-wide. Dictionary is not
        /// thread-safe, so concurrent writers need their own locking.
        /// </summary>
        static internal Dictionary<string, Callback<SubscribeReceiveArgs>> lastName;
    }

    internal sealed class DatabaseSiteConditionAttribute
    {
        /// <summary>
        /// Returns the credential answer's Password string.
        /// </summary>
        internal static string ProcessFunction(CredentialAnswer e)
        {
            return e.Password;
        }
        protected static internal readonly DatabaseSiteConditionAttribute lastName;
    }

    internal sealed class DatabaseStackConditionAttribute
    {
        static internal readonly DatabaseStackConditionAttribute lastName;
    }

    internal sealed class DatabaseStreamConditionAttribute
    {
        /// <summary>
        /// Returns a new, pending TaskCompletionSource of FormStream on each call.
        /// </summary>
        internal static System.Threading.Tasks.TaskCompletionSource<FormStream> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<FormStream>();
        }
        static internal readonly DatabaseStreamConditionAttribute lastName;
    }

    internal sealed class DatabaseTableConditionAttribute
    {
        protected static internal readonly DatabaseTableConditionAttribute lastName;

        /// <summary>
        /// Dictionary.Clear removes every entry and leaves Count at 0. Clearing an already empty
        /// dictionary changes nothing.
        /// </summary>
        internal static void ProcessFunction(Dictionary<string, NetworkCollection> e)
        {
            e.Clear();
        }
    }

    internal sealed class DatabaseTokenConditionAttribute
    {
        static internal readonly DatabaseTokenConditionAttribute lastName;
        protected static internal readonly DatabaseTokenConditionAttribute nameHeader;

        /// <summary>
        /// Reads OctetCount from a sender report, the property that
        /// DatabaseCollectionConditionAttribute.QuoteSymbol writes.
        /// </summary>
        internal static long QuoteSymbol(RtcpSenderReportPacket e)
        {
            return e.OctetCount;
        }
    }

    internal sealed class DatabaseTree
    {
        protected static internal readonly DatabaseTree lastName;
        /// <summary>
        /// MoveNext advances the enumerator and returns false once it passes the last element,
        /// after which Current must not be read. Loop with while (ProcessFunction(x)), using an x
        /// obtained from ContextInfo.ProcessFunction.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.IEnumerator e)
        {
            return e.MoveNext();
        }
    }

    internal sealed class DatabaseTreeConditionAttribute
    {
        protected static internal readonly DatabaseTreeConditionAttribute lastName;
        /// <summary>
        /// Returns a PcitureSerializer's Port.
        /// </summary>
        internal static int ProcessFunction(PcitureSerializer e)
        {
            return e.Port;
        }
    }

    internal sealed class DatabaseType
    {
        static internal readonly DatabaseType lastName;
        /// <summary>
        /// Sets the data chunk's Beginning flag.
        /// </summary>
        internal static void ProcessFunction(SctpDataChunk e, bool o)
        {
            e.Beginning = o;
        }
    }

    internal sealed class DatabaseTypeConditionAttribute
    {
        protected static internal readonly DatabaseTypeConditionAttribute lastName;
    }

    internal sealed class Deployment
    {
        protected static internal readonly Deployment lastName;
        static internal readonly Deployment nameHeader;
        /// <summary>
        /// ProcessFunction and QuoteSymbol return the same ConnectionId as a long.
        /// </summary>
        internal static long ProcessFunction(AddinContext e)
        {
            return e.ConnectionId;
        }


        internal static long QuoteSymbol(AddinContext e)
        {
            return e.ConnectionId;
        }
    }

    internal sealed class DeploymentAttribute
    {
        protected static internal readonly DeploymentAttribute lastName;

        /// <summary>
        /// Sets TimedOut on the stream helper.
        /// </summary>
        internal static void ProcessFunction(StreamHelper e, bool o)
        {
            e.TimedOut = o;
        }
    }

    internal sealed class DeploymentAttributeConditionAttribute
    {
        protected static internal readonly DeploymentAttributeConditionAttribute lastName;

        /// <summary>
        /// Returns the QueueTable's OnComplete callback without invoking it.
        /// </summary>
        internal static Callback<NetworkStream> ProcessFunction(QueueTable e)
        {
            return e.OnComplete;
        }
    }

    internal sealed class DeploymentCollection
    {
        protected static internal readonly DeploymentCollection lastName;
    }

    internal sealed class DeploymentCollectionConditionAttribute
    {
        static internal readonly DeploymentCollectionConditionAttribute lastName;

        /// <summary>
        /// Returns the TURN TCP allocation's VirtualSocket.
        /// </summary>
        internal static EmulatedDatagramSocket ProcessFunction(TurnTcpAllocation e)
        {
            return e.VirtualSocket;
        }
    }

    internal sealed class DeploymentConditionAttribute
    {
        /// <summary>
        /// Three overloads share one name, and the compiler picks one from the static type of the
        /// argument: Message, ResourceEditor or CommandQueue. A bare null argument matches all
        /// three and does not compile unless cast. Each overload returns the Error string
        /// unchanged.
        /// </summary>
        internal static string ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.Error;
        }

        internal static string ProcessFunction(ResourceEditor e)
        {
            return e.Error;
        }

        internal static string ProcessFunction(CommandQueue e)
        {
            return e.Error;
        }
        protected static internal readonly DeploymentConditionAttribute lastName;
    }

    internal sealed class DeploymentContextConditionAttribute
    {
        /// <summary>
        /// Sets Index on a ProcessFactory, the same type whose Port
        /// ConnectionSiteConditionAttribute reads.
        /// </summary>
        internal static void ProcessFunction(ProcessFactory e, int o)
        {
            e.Index = o;
        }
        protected static internal readonly DeploymentContextConditionAttribute lastName;
    }

    internal sealed class DeploymentConverterConditionAttribute
    {
        /// <summary>
        /// Sets LocalAddresses on a ControlEditor.
        /// DeploymentFactoryConditionAttribute.ProcessFunction reads the same property back.
        /// </summary>
        internal static void ProcessFunction(ControlEditor e, NetworkAdapterInfo[] o)
        {
            e.LocalAddresses = o;
        }
        protected static internal readonly DeploymentConverterConditionAttribute lastName;
    }

    internal sealed class DeploymentDesigner
    {
        static internal readonly DeploymentDesigner lastName;

        /// <summary>
        /// Creates an empty Dictionary&lt;string, int&gt; with the default ordinal, case-sensitive
        /// string comparer.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, int> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, int>();
        }
    }

    internal sealed class DeploymentDesignerConditionAttribute
    {
        static internal readonly DeploymentDesignerConditionAttribute lastName;
    }

    internal sealed class DeploymentDictionaryConditionAttribute
    {
        static internal readonly DeploymentDictionaryConditionAttribute lastName;
    }

    internal sealed class DeploymentEditor
    {
        protected static internal readonly DeploymentEditor lastName;
    }

    internal sealed class DeploymentEditorConditionAttribute
    {
        /// <summary>
        /// Reads UnlinkAllOnLeave from a NetworkStack.
        /// </summary>
        internal static bool ProcessFunction(NetworkStack e)
        {
            return e.UnlinkAllOnLeave;
        }
        protected static internal readonly DeploymentEditorConditionAttribute lastName;
    }

    internal sealed class DeploymentEventArgsActionInfo
    {
        /// <summary>
        /// A mutable static EmulatedRouter slot, shared and null until assigned.
        /// </summary>
        static internal EmulatedRouter lastName;
    }

    internal sealed class DeploymentEventArgsConditionAttribute
    {
        protected static internal readonly DeploymentEventArgsConditionAttribute lastName;
        static internal readonly DeploymentEventArgsConditionAttribute nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol both set MaxQueuedPackets on a PaneDesigner, with no
        /// check against zero or negative values.
        /// </summary>
        internal static void ProcessFunction(PaneDesigner e, int o)
        {
            e.MaxQueuedPackets = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, int o)
        {
            e.MaxQueuedPackets = o;
        }
    }

    internal sealed class DeploymentFactoryConditionAttribute
    {
        internal static NetworkAdapterInfo[] ProcessFunction(ControlEditor e)
        {
            return e.LocalAddresses;
        }
        protected static internal readonly DeploymentFactoryConditionAttribute lastName;
    }

    internal sealed class DeploymentHelperConditionAttribute
    {
        static internal readonly DeploymentHelperConditionAttribute lastName;
        /// <summary>
        /// Reads the conference's RandomizeServers flag.
        /// </summary>
        internal static bool ProcessFunction(Conference e)
        {
            return e.RandomizeServers;
        }
    }

    internal sealed class DeploymentInfo
    {
        protected static internal readonly DeploymentInfo lastName;

        /// <summary>
        /// Stores an RtpPacket in the resource's Tree member.
        /// </summary>
        internal static void ProcessFunction(Resource e, RtpPacket o)
        {
            e.Tree = o;
        }
    }

    internal sealed class DeploymentInfoConditionAttribute
    {
        protected static internal readonly DeploymentInfoConditionAttribute lastName;
    }

    internal sealed class DeploymentInvoker
    {
        static internal readonly DeploymentInvoker lastName;
    }

    internal sealed class DeploymentInvokerConditionAttribute
    {
        static internal readonly DeploymentInvokerConditionAttribute lastName;
    }

    internal sealed class DeploymentLayoutConditionAttribute
    {
        protected static internal readonly DeploymentLayoutConditionAttribute lastName;
        /// <summary>
        /// Sets the PeerId string.
        /// </summary>
        internal static void ProcessFunction(FunctionLoader e, string o)
        {
            e.PeerId = o;
        }
    }

    internal sealed class DeploymentList
    {
        static internal readonly DeploymentList lastName;

        /// <summary>
        /// Returns the broker's TcpSocket.
        /// </summary>
        internal static TcpSocket ProcessFunction(TcpStunTransactionBroker e)
        {
            return e.Socket;
        }
    }

    internal sealed class DeploymentListConditionAttribute
    {
        protected static internal readonly DeploymentListConditionAttribute lastName;

        /// <summary>
        /// Removes every record from the dictionary. DatabaseTableConditionAttribute does the same
        /// Clear for a different value type.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> e) { e.Clear(); }
    }

    internal sealed class DeploymentLoader
    {
        /// <summary>
        /// Returns the Exception held by the StreamTree without throwing it.
        /// </summary>
        internal static System.Exception ProcessFunction(StreamTree e)
        {
            return e.Exception;
        }
        protected static internal readonly DeploymentLoader lastName;
    }

    internal sealed class DeploymentLoaderConditionAttribute
    {
        static internal readonly DeploymentLoaderConditionAttribute lastName;
    }

    internal sealed class DeploymentManagerActionInfo
    {
        /// <summary>
        /// A mutable static QueuedRequest slot, shared and null until assigned.
        /// </summary>
        static internal QueuedRequest lastName;
    }

    internal sealed class DeploymentManagerConditionAttribute
    {
        /// <summary>
        /// Reads the Cancel flag of a TURN request event.
        /// </summary>
        internal static bool ProcessFunction(TurnRequestEventArgs e)
        {
            return e.Cancel;
        }
        protected static internal readonly DeploymentManagerConditionAttribute lastName;
    }

    internal sealed class DeploymentOptionsConditionAttribute
    {
        static internal readonly DeploymentOptionsConditionAttribute lastName;

        /// <summary>
        /// Returns the loader's Version as a ConfigType.
        /// </summary>
        internal static ConfigType ProcessFunction(ToolbarLoader e)
        {
            return e.Version;
        }
    }

    internal sealed class DeploymentProvider
    {
        protected static internal readonly DeploymentProvider lastName;

        /// <summary>
        /// Returns the UDP receive arguments' OnFailure callback.
        /// </summary>
        internal static Callback<AssistantLoader> ProcessFunction(UdpReceiveArgs e)
        {
            return e.OnFailure;
        }
    }

    internal sealed class DeploymentProviderConditionAttribute
    {
        protected static internal readonly DeploymentProviderConditionAttribute lastName;
        /// <summary>
        /// Replaces the candidate's OnLearnedCandidate handler. The handler type is the same
        /// Callback&lt;IceCandidate&gt; that DatabaseService.ProcessFunction raises behind a null
        /// check.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, Callback<IceCandidate> o)
        {
            e.OnLearnedCandidate = o;
        }
    }

    internal sealed class DeploymentQueue
    {
        protected static internal readonly DeploymentQueue lastName;
        static internal readonly DeploymentQueue nameHeader;
    }

    internal sealed class DeploymentQueueConditionAttribute
    {
        protected static internal readonly DeploymentQueueConditionAttribute lastName;
        static internal readonly DeploymentQueueConditionAttribute nameHeader;

        /// <summary>
        /// Both methods return the algorithm identifier's Parameters byte array.
        /// </summary>
        internal static byte[] ProcessFunction(X509AlgorithmIdentifier e)
        {
            return e.Parameters;
        }

        internal static byte[] QuoteSymbol(X509AlgorithmIdentifier e)
        {
            return e.Parameters;
        }
    }

    internal sealed class DeploymentResolver
    {
        protected static internal readonly DeploymentResolver lastName;

        /// <summary>
        /// Returns a TextFileSerializer's Port.
        /// </summary>
        internal static int ProcessFunction(TextFileSerializer e)
        {
            return e.Port;
        }
    }

    internal sealed class DeploymentResolverConditionAttribute
    {
        protected static internal readonly DeploymentResolverConditionAttribute lastName;
    }

    internal sealed class DeploymentScopeConditionAttribute
    {
        static internal readonly DeploymentScopeConditionAttribute lastName;
    }

    internal sealed class DeploymentSerializer
    {
        protected static internal readonly DeploymentSerializer lastName;

        /// <summary>
        /// Socket.EndSendTo completes a send that BeginSendTo started on the same socket. It blocks
        /// until the send finishes and returns the number of bytes sent. It must be called once per
        /// IAsyncResult, and send failures surface here as SocketException.
        /// </summary>
        internal static int ProcessFunction(System.Net.Sockets.Socket e, System.IAsyncResult o)
        {
            return e.EndSendTo(o);
        }
    }

    internal sealed class DeploymentSerializerConditionAttribute
    {
        static internal readonly DeploymentSerializerConditionAttribute lastName;
    }

    internal sealed class DeploymentService
    {
        protected static internal readonly DeploymentService lastName;

        /// <summary>
        /// Returns the ChunkTypes byte array.
        /// </summary>
        internal static byte[] ProcessFunction(ToolbarSet e)
        {
            return e.ChunkTypes;
        }
    }

    internal sealed class DeploymentServiceConditionAttribute
    {
        static internal readonly DeploymentServiceConditionAttribute lastName;
    }

    internal sealed class DeploymentSet
    {
        static internal readonly DeploymentSet lastName;
    }

    internal sealed class DeploymentSetConditionAttribute
    {
        static internal readonly DeploymentSetConditionAttribute lastName;

        /// <summary>
        /// Sets FrameRate, which is held as a string rather than a number.
        /// </summary>
        internal static void ProcessFunction(ContextConverter e, string o)
        {
            e.FrameRate = o;
        }
    }

    internal sealed class DeploymentSettings
    {
        protected static internal readonly DeploymentSettings lastName;
    }

    internal sealed class DeploymentSettingsConditionAttribute
    {
        protected static internal readonly DeploymentSettingsConditionAttribute lastName;
    }

    internal sealed class DeploymentSite
    {
        protected static internal readonly DeploymentSite lastName;
    }

    internal sealed class DeploymentSiteConditionAttribute
    {
        static internal readonly DeploymentSiteConditionAttribute lastName;

        /// <summary>
        /// Sets LocalPort on an emulated datagram socket, with no range check.
        /// </summary>
        internal static void ProcessFunction(EmulatedDatagramSocket e, int o)
        {
            e.LocalPort = o;
        }
    }

    internal sealed class DeploymentStack
    {
        static internal readonly DeploymentStack lastName;
        protected static internal readonly DeploymentStack nameHeader;
    }
}
