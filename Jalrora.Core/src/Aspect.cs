/*
 * Holds static one-step accessors over X.509 certificate fields, ICE, SCTP and TLS objects, report
 * values, handler properties and dictionaries, plus several writable static fields. Each method
 * does one property read or write or one library call and adds no checks, so the wrapped member's
 * own exceptions reach the caller. Where a class has both QuoteSymbol and ProcessFunction, the two
 * do the same thing. The readonly lastName and nameHeader fields are never assigned and stay null.
 * The ActionInfo fields, holding an exception, a timer, a PaneDesigner and an SctpTransport, are
 * shared by every caller and can be replaced by any code in the assembly.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class Aspect
    {
        protected internal static readonly Aspect lastName;
        internal static readonly Aspect nameHeader;

        internal static WindowStream QuoteSymbol(X509TbsCertificate e)
        {
            return e.SubjectPublicKeyInfo;
        }

        internal static WindowStream ProcessFunction(X509TbsCertificate e)
        {
            return e.SubjectPublicKeyInfo;
        }
    }

    internal sealed class AspectAttribute
    {
        /// <summary>
        /// Returns the exception stored on e, which this method neither throws nor wraps.
        /// </summary>
        internal static System.Exception ProcessFunction(MenuItemLayout e)
        {
            return e.Exception;
        }
        protected internal static readonly AspectAttribute lastName;
    }

    internal sealed class AspectAttributeConditionAttribute
    {
        protected internal static readonly AspectAttributeConditionAttribute lastName;
        /// <summary>
        /// Uses plain assignment, not +=, so this call does not itself chain o after a handler
        /// already set for a nominated pair.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, MenuConverter o)
        {
            e.OnNominatedPairFound = o;
        }
    }

    internal sealed class AspectCollection
    {
        protected internal static readonly AspectCollection lastName;

        /// <summary>
        /// Returns the completion handler without calling it.
        /// </summary>
        internal static Callback<ActionResolver> ProcessFunction(ComponentQueue e)
        {
            return e.OnComplete;
        }
    }

    internal sealed class AspectCollectionConditionAttribute
    {
        protected internal static readonly AspectCollectionConditionAttribute lastName;

        internal static Callback<PaneLoader> ProcessFunction(QueueTable e)
        {
            return e.OnSuccess;
        }
    }

    internal sealed class AspectConditionAttribute
    {
        internal static readonly AspectConditionAttribute lastName;
    }

    internal sealed class AspectContext
    {
        protected internal static readonly AspectContext lastName;
        /// <summary>
        /// Returns the requested certificate types as the raw array from the TLS
        /// CertificateRequest, one byte per type as TLS encodes them. No copy is made here.
        /// </summary>
        internal static byte[] ProcessFunction(Org.BouncyCastle.Crypto.Tls.CertificateRequest e)
        {
            return e.CertificateTypes;
        }
    }

    internal sealed class AspectContextConditionAttribute
    {
        /// <summary>
        /// Returns the same string as QuoteSymbol below.
        /// </summary>
        internal static string ProcessFunction(DirectoryScope e)
        {
            return e.Value;
        }
        protected internal static readonly AspectContextConditionAttribute lastName;
        internal static readonly AspectContextConditionAttribute nameHeader;
        internal static string QuoteSymbol(DirectoryScope e)
        {
            return e.Value;
        }
    }

    internal sealed class AspectConverterConditionAttribute
    {
        internal static readonly AspectConverterConditionAttribute lastName;
        protected internal static readonly AspectConverterConditionAttribute nameHeader;

        /// <summary>
        /// Stores o in SynchronizationSource; this method applies no range check or conversion to
        /// the long.
        /// </summary>
        internal static void QuoteSymbol(ControlInvoker e, long o)
        {
            e.SynchronizationSource = o;
        }
    }

    internal sealed class AspectDesignerConditionAttribute
    {
        protected internal static readonly AspectDesignerConditionAttribute lastName;
    }

    internal sealed class AspectDictionaryConditionAttribute
    {
        internal static readonly AspectDictionaryConditionAttribute lastName;
        protected internal static readonly AspectDictionaryConditionAttribute nameHeader;

        internal static string QuoteSymbol(AssemblyTree e)
        {
            return e.Setup;
        }

        internal static string ProcessFunction(AssemblyTree e)
        {
            return e.Setup;
        }
    }

    internal sealed class AspectEditor
    {
        internal static readonly AspectEditor lastName;

        /// <summary>
        /// Replaces e's header collection with o instead of merging o into the collection already
        /// there.
        /// </summary>
        internal static void ProcessFunction(MenuItemLayout e, System.Collections.Specialized.NameValueCollection o)
        {
            e.Headers = o;
        }
    }

    internal sealed class AspectEditorConditionAttribute
    {
        protected internal static readonly AspectEditorConditionAttribute lastName;
    }

    internal sealed class AspectEventArgs
    {
        protected internal static readonly AspectEventArgs lastName;

        /// <summary>
        /// Reads the Cancel flag without changing it.
        /// </summary>
        internal static bool ProcessFunction(FormService e)
        {
            return e.Cancel;
        }
    }

    internal sealed class AspectEventArgsConditionAttribute
    {
        protected internal static readonly AspectEventArgsConditionAttribute lastName;

        /// <summary>
        /// Empties the outer dictionary only. The inner dictionaries are dropped from it but not
        /// cleared, so any other reference to one of them still sees its entries.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> e) { e.Clear(); }
    }

    internal sealed class AspectFactory
    {
        protected internal static readonly AspectFactory lastName;
        internal static Org.BouncyCastle.Crypto.Tls.DtlsTransport ProcessFunction(FileService e, FunctionOptions o, DtlsDatagramTransport p)
        {
            // Forwards o and p to e.Accept and returns the DtlsTransport it yields; any exception
            // Accept throws propagates unchanged.
            return e.Accept(o, p);
        }
    }

    internal sealed class AspectFactoryConditionAttribute
    {
        protected internal static readonly AspectFactoryConditionAttribute lastName;

        /// <summary>
        /// Sets the MissingVersion flag on e; nothing else on the certificate changes here.
        /// </summary>
        internal static void ProcessFunction(X509TbsCertificate e, bool o)
        {
            e.MissingVersion = o;
        }
    }

    internal sealed class AspectHelperConditionAttribute
    {
        internal static readonly AspectHelperConditionAttribute lastName;
        protected internal static readonly AspectHelperConditionAttribute nameHeader;

        /// <summary>
        /// Stores the timestamp as an int, with no conversion or range check in this method.
        /// </summary>
        internal static void QuoteSymbol(ControlInvoker e, int o)
        {
            e.LastSenderReportTimestamp = o;
        }
    }

    internal sealed class AspectInfo
    {
        internal static readonly AspectInfo lastName;

        /// <summary>
        /// Hands the array to the Buffer setter as it is; this method makes no copy.
        /// </summary>
        internal static void ProcessFunction(OptionsAttribute e, byte[] o)
        {
            e.Buffer = o;
        }
    }

    internal sealed class AspectInfoConditionAttribute
    {
        internal static readonly AspectInfoConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable and starts out null. Storing an exception here keeps it, and its stack
    /// trace, alive until the field is replaced.
    /// </summary>
    internal sealed class AspectInvokerActionInfo
    {
        internal static System.Exception lastName;
    }

    internal sealed class AspectInvokerConditionAttribute
    {
        protected internal static readonly AspectInvokerConditionAttribute lastName;

        /// <summary>
        /// Indexer read; a missing key throws KeyNotFoundException.
        /// </summary>
        internal static SctpDataChunk ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk> e, string o)
        {
            return e[o];
        }
    }

    internal sealed class AspectLayout
    {
        protected internal static readonly AspectLayout lastName;
    }

    internal sealed class AspectLayoutConditionAttribute
    {
        internal static readonly AspectLayoutConditionAttribute lastName;
        protected internal static readonly AspectLayoutConditionAttribute nameHeader;
    }

    /// <summary>
    /// The field is writable and starts out null. A Timer kept only here stays reachable, and keeps
    /// firing, until the field is set to something else.
    /// </summary>
    internal sealed class AspectListActionInfo
    {
        internal static System.Threading.Timer lastName;
    }

    internal sealed class AspectListConditionAttribute
    {
        protected internal static readonly AspectListConditionAttribute lastName;

        /// <summary>
        /// Adds the entry; a key already present throws ArgumentException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk> e, string o, SctpDataChunk p)
        {
            e.Add(o, p);
        }
    }

    internal sealed class AspectLoader
    {
        protected internal static readonly AspectLoader lastName;
    }

    internal sealed class AspectLoaderConditionAttribute
    {
        internal static readonly AspectLoaderConditionAttribute lastName;
        protected internal static readonly AspectLoaderConditionAttribute nameHeader;

        /// <summary>
        /// Both this method and QuoteSymbol below replace e's Extensions with the whole array o.
        /// </summary>
        internal static void ProcessFunction(ProjectDesigner e, SelectionToken[] o)
        {
            e.Extensions = o;
        }

        internal static void QuoteSymbol(ProjectDesigner e, SelectionToken[] o)
        {
            e.Extensions = o;
        }
    }

    internal sealed class AspectManagerConditionAttribute
    {
        /// <summary>
        /// Stores the host string as given, without parsing or resolving it.
        /// </summary>
        internal static void ProcessFunction(ProcessFactory e, string o)
        {
            e.Host = o;
        }
        protected internal static readonly AspectManagerConditionAttribute lastName;
    }

    internal sealed class AspectOptions
    {
        internal static readonly AspectOptions lastName;

        /// <summary>
        /// Writes o as the port with no 0..65535 check here.
        /// </summary>
        internal static void ProcessFunction(ComponentQueue e, int o)
        {
            e.Port = o;
        }
    }

    internal sealed class AspectOptionsConditionAttribute
    {
        protected internal static readonly AspectOptionsConditionAttribute lastName;
    }

    internal sealed class AspectProvider
    {
        protected internal static readonly AspectProvider lastName;
        internal static readonly AspectProvider nameHeader;

        internal static DialogSet ProcessFunction(SctpInitChunk e)
        {
            return e.SCTPPartialReliabilityParameters;
        }

        internal static DialogSet QuoteSymbol(SctpInitChunk e)
        {
            return e.SCTPPartialReliabilityParameters;
        }
    }

    internal sealed class AspectProviderConditionAttribute
    {
        protected internal static readonly AspectProviderConditionAttribute lastName;

        /// <summary>
        /// Returns the ConnectArgs held by e without copying them.
        /// </summary>
        internal static ConnectArgs ProcessFunction(DatabaseStream e) { return e.ConnectArgs; }
    }

    internal sealed class AspectQueue
    {
        protected internal static readonly AspectQueue lastName;
    }

    internal sealed class AspectQueueConditionAttribute
    {
        internal static readonly AspectQueueConditionAttribute lastName;

        /// <summary>
        /// Replaces the socket that e uses with o.
        /// </summary>
        internal static void ProcessFunction(TurnTcpAllocation e, EmulatedDatagramSocket o)
        {
            e.VirtualSocket = o;
        }
    }

    /// <summary>
    /// The field is writable and starts out null. Read it only after something has assigned it.
    /// </summary>
    internal sealed class AspectResolverActionInfo
    {
        internal static PaneDesigner lastName;
    }

    internal sealed class AspectResolverConditionAttribute
    {
        internal static readonly AspectResolverConditionAttribute lastName;

        internal static void ProcessFunction(AssemblyTree e, string o)
        {
            e.Setup = o;
        }
    }

    /// <summary>
    /// The field is writable and starts out null. Read it only after something has assigned it.
    /// </summary>
    internal sealed class AspectScopeActionInfo
    {
        internal static SctpTransport lastName;
    }

    internal sealed class AspectScopeConditionAttribute
    {
        internal static readonly AspectScopeConditionAttribute lastName;
        protected internal static readonly AspectScopeConditionAttribute nameHeader;

        /// <summary>
        /// Replaces the packet's chunk array as a whole; no count check is made here.
        /// </summary>
        internal static void QuoteSymbol(RtcpSourceDescriptionPacket e, ViewOptions[] o)
        {
            e.SourceDescriptionChunks = o;
        }
    }

    internal sealed class AspectSerializerConditionAttribute
    {
        internal static readonly AspectSerializerConditionAttribute lastName;

        internal static void ProcessFunction(DeviceSite e, object o)
        {
            // Stores any object as peer state; a value-type argument is boxed on the way in.
            e.PeerState = o;
        }
    }

    internal sealed class AspectService
    {
        protected internal static readonly AspectService lastName;
    }

    internal sealed class AspectServiceConditionAttribute
    {
        protected internal static readonly AspectServiceConditionAttribute lastName;

        internal static void ProcessFunction(IceComponent e, string o)
        {
            // Stores the algorithm name as given; this method does not validate it.
            e.DtlsRemoteFingerprintAlgorithm = o;
        }
    }

    internal sealed class AspectSet
    {
        protected internal static readonly AspectSet lastName;

        internal static ConfigInvoker ProcessFunction(DialogSerializer e)
        {
            return e.Type;
        }
    }

    internal sealed class AspectSetConditionAttribute
    {
        internal static Callback<ConfigInfo> ProcessFunction(NetworkStack e)
        {
            // Returns the leave-failure handler without calling it.
            return e.OnLeaveFailure;
        }
        protected internal static readonly AspectSetConditionAttribute lastName;
    }

    internal sealed class AspectSettingsConditionAttribute
    {
        protected internal static readonly AspectSettingsConditionAttribute lastName;

        internal static void ProcessFunction(NetworkCollection e, long o)
        {
            // Passes the long to EarliestTimeToSend unchanged; this method does no conversion.
            e.EarliestTimeToSend = o;
        }
    }

    internal sealed class AspectSite
    {
        protected internal static readonly AspectSite lastName;
    }

    internal sealed class AspectSiteConditionAttribute
    {
        internal static readonly AspectSiteConditionAttribute lastName;
    }

    internal sealed class AspectStack
    {
        protected internal static readonly AspectStack lastName;

        internal static Callback<DriveContext> ProcessFunction(PluginManager e)
        {
            // Returns the completion handler without invoking it.
            return e.OnComplete;
        }
    }

    internal sealed class AspectStackConditionAttribute
    {
        internal static Callback<DialogEditor> ProcessFunction(JoinArgs e)
        {
            return e.OnFailure;
        }
        protected internal static readonly AspectStackConditionAttribute lastName;
    }

    internal sealed class AspectStream
    {
        internal static readonly AspectStream lastName;

        internal static System.Net.IPEndPoint ProcessFunction(System.Net.IPAddress e, int o)
        {
            return new System.Net.IPEndPoint(e, o);
        }
    }

    internal sealed class AspectStreamConditionAttribute
    {
        protected internal static readonly AspectStreamConditionAttribute lastName;
    }

    internal sealed class AspectTable
    {
        protected internal static readonly AspectTable lastName;

        internal static void ProcessFunction(Resource e, int o)
        {
            // Writes o as the index; nothing here checks it against any bound.
            e.Index = o;
        }
    }

    internal sealed class AspectTableConditionAttribute
    {
        internal static int ProcessFunction(VALMEBEX.WebSync.Extensions e)
        {
            // Reads the extension count from e as reported by that property.
            return e.ExtensionCount;
        }
        protected internal static readonly AspectTableConditionAttribute lastName;
    }

    internal sealed class AspectToken
    {
        internal static readonly AspectToken lastName;

        internal static BookmarkSet<StunMessage, TransportAddress, bool> ProcessFunction(TcpStunTransactionBroker e)
        {
            // Returns the STUN request handler without calling it.
            return e.OnSTUNRequest;
        }
    }

    internal sealed class AspectTokenConditionAttribute
    {
        protected internal static readonly AspectTokenConditionAttribute lastName;
    }

    internal sealed class AspectTreeConditionAttribute
    {
        internal static readonly AspectTreeConditionAttribute lastName;
    }

    internal sealed class AspectType
    {
        internal static Activator[] ProcessFunction(System.Collections.Generic.List<Activator> e)
        {
            // Copies the list into a new array in list order; removing items from the list
            // afterwards leaves the array as it was.
            return e.ToArray();
        }
        protected internal static readonly AspectType lastName;
    }

    internal sealed class AspectTypeConditionAttribute
    {
        internal static Callback<AddinHelper> ProcessFunction(JoinArgs e)
        {
            // Returns the join handler without calling it.
            return e.OnUserClientJoin;
        }
        protected internal static readonly AspectTypeConditionAttribute lastName;
    }
}
