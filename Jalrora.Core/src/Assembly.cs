/*
 * Provides static single-step helpers over SCTP association settings, signalling and ICE flags,
 * cipher and socket objects, report fields and handler delegates. It also has two math wrappers
 * and two type declarations, the AssemblyLoader delegate and the AssemblyResolver enum. Each
 * helper does one assignment, read, invocation or library call and has no checks of its own, so
 * null or out-of-range arguments fail inside the wrapped member. Where a class has both
 * QuoteSymbol and ProcessFunction, they return the same value. The readonly lastName and
 * nameHeader fields are never assigned and stay null, and no static field in this file is
 * writable.
 */
namespace Jalrora.Core
{
    internal sealed class AssemblyAttribute
    {
        protected internal static readonly AssemblyAttribute lastName;
        internal static readonly AssemblyAttribute nameHeader;
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            // Passes the long to PeerRWND unchanged; no lower or upper bound is applied here.
            e.PeerRWND = o;
        }
    }

    internal sealed class AssemblyAttributeConditionAttribute
    {
        protected internal static readonly AssemblyAttributeConditionAttribute lastName;

        /// <summary>
        /// Returns the retry mode held by e as it is.
        /// </summary>
        internal static PackageToken ProcessFunction(ConnectArgs e) { return e.RetryMode; }
    }

    internal sealed class AssemblyCollection
    {
        internal static readonly AssemblyCollection lastName;

        /// <summary>
        /// Returns a new empty list on every call, so callers never share one.
        /// </summary>
        internal static System.Collections.Generic.List<SctpChunk> ProcessFunction()
        {
            return new System.Collections.Generic.List<SctpChunk>();
        }
    }

    internal sealed class AssemblyCollectionConditionAttribute
    {
        internal static bool ProcessFunction(SignallingClient e)
        {
            // Reads the flag that ActivityFactoryConditionAttribute writes, and does not consult
            // IsConnecting.
            return e.IsConnected;
        }
        internal static readonly AssemblyCollectionConditionAttribute lastName;
    }

    internal sealed class AssemblyConditionAttribute
    {
        protected internal static readonly AssemblyConditionAttribute lastName;

        internal static void ProcessFunction(System.Security.Cryptography.RijndaelManaged e, byte[] o)
        {
            // Sets the cipher's IV. The array must be BlockSize / 8 bytes long, 16 at the default
            // 128-bit block, or the setter throws CryptographicException. A null o throws
            // ArgumentNullException.
            e.IV = o;
        }
    }

    internal sealed class AssemblyContext
    {
        protected internal static readonly AssemblyContext lastName;

        internal static void ProcessFunction(System.Net.Sockets.Socket e)
        {
            // Closes e and releases its resources; any later call on the same socket throws
            // ObjectDisposedException.
            e.Close();
        }
    }

    internal sealed class AssemblyContextConditionAttribute
    {
        protected internal static readonly AssemblyContextConditionAttribute lastName;

        internal static bool ProcessFunction(IceCandidate e)
        {
            // Reads the flag without changing it.
            return e.DisableKeepAliveThread;
        }
    }

    internal sealed class AssemblyConverter
    {
        protected internal static readonly AssemblyConverter lastName;

        internal static void ProcessFunction(Callback<PageEditor> e, PageEditor o)
        {
            // Calls e with o with no null check, so a null e throws NullReferenceException and an
            // exception from the handler propagates.
            e(o);
        }
    }

    internal sealed class AssemblyConverterConditionAttribute
    {
        internal static readonly AssemblyConverterConditionAttribute lastName;
        internal static void ProcessFunction(RelayedCandidate e, string o)
        {
            // Stores the TURN username as given.
            e.TurnUsername = o;
        }
    }

    internal sealed class AssemblyDesignerConditionAttribute
    {
        protected internal static readonly AssemblyDesignerConditionAttribute lastName;
    }

    internal sealed class AssemblyDictionaryConditionAttribute
    {
        protected internal static readonly AssemblyDictionaryConditionAttribute lastName;
    }

    internal sealed class AssemblyEditorConditionAttribute
    {
        protected internal static readonly AssemblyEditorConditionAttribute lastName;
    }

    internal sealed class AssemblyEventArgs
    {
        protected internal static readonly AssemblyEventArgs lastName;
    }

    internal sealed class AssemblyEventArgsConditionAttribute
    {
        protected internal static readonly AssemblyEventArgsConditionAttribute lastName;
    }

    internal sealed class AssemblyFactory
    {
        protected internal static readonly AssemblyFactory lastName;
        internal static readonly AssemblyFactory nameHeader;

        internal static X509AlgorithmIdentifier ProcessFunction(NodeService e)
        {
            return e.SignatureAlgorithm;
        }

        internal static X509AlgorithmIdentifier QuoteSymbol(NodeService e)
        {
            return e.SignatureAlgorithm;
        }
    }

    internal sealed class AssemblyFactoryConditionAttribute
    {
        protected internal static readonly AssemblyFactoryConditionAttribute lastName;
    }

    internal sealed class AssemblyHelperConditionAttribute
    {
        internal static readonly AssemblyHelperConditionAttribute lastName;
    }

    internal sealed class AssemblyInfo
    {
        internal static double ProcessFunction(double e)
        {
            // Takes e in radians: Cos(0) is 1 and Cos(Math.PI) is -1. NaN or an infinity gives
            // NaN.
            return System.Math.Cos(e);
        }
        internal static readonly AssemblyInfo lastName;
    }

    internal sealed class AssemblyInfoConditionAttribute
    {
        protected internal static readonly AssemblyInfoConditionAttribute lastName;
    }

    internal sealed class AssemblyInvoker
    {
        protected internal static readonly AssemblyInvoker lastName;
    }

    internal sealed class AssemblyInvokerConditionAttribute
    {
        /// <summary>
        /// The host candidate reports the new server reflexive candidate to its learned-candidate handler.
        /// </summary>
        internal static void ProcessFunction(HostCandidate e, ServerReflexiveCandidate o)
        {
            e.RaiseLearnedCandidate(o);
        }
        protected internal static readonly AssemblyInvokerConditionAttribute lastName;
    }

    internal sealed class AssemblyLayoutConditionAttribute
    {
        protected internal static readonly AssemblyLayoutConditionAttribute lastName;
        internal static AddinTable ProcessFunction(FormStream e)
        {
            return e.OfferAnswer;
        }
    }

    internal sealed class AssemblyList
    {
        internal static SelfSignedCertificate QuoteSymbol(LinkSettingsBase e)
        {
            return e.DtlsCertificate;
        }
        protected internal static readonly AssemblyList lastName;
        internal static readonly AssemblyList nameHeader;
    }

    internal sealed class AssemblyListConditionAttribute
    {
        protected internal static readonly AssemblyListConditionAttribute lastName;
        internal static readonly AssemblyListConditionAttribute nameHeader;

        /// <summary>
        /// Returns the record's Key as stored.
        /// </summary>
        internal static string ProcessFunction(VALMEBEX.WebSync.Record e) { return e.Key; }
    }

    /// <summary>
    /// Each call to this delegate maps one XmlFileAttribute to one BookmarkLoader. With several
    /// targets, invoking it returns only the last target's result.
    /// </summary>
    internal delegate BookmarkLoader AssemblyLoader(XmlFileAttribute e);

    internal sealed class AssemblyLoaderConditionAttribute
    {
        protected internal static readonly AssemblyLoaderConditionAttribute lastName;
        internal static readonly AssemblyLoaderConditionAttribute nameHeader;
        internal static void ProcessFunction(PluginScope e, string o)
        {
            e.EncodingName = o;
        }
    }

    internal sealed class AssemblyManager
    {
        internal static readonly AssemblyManager lastName;

        internal static Org.BouncyCastle.Crypto.Tls.UseSrtpData ProcessFunction(int[] e, byte[] o)
        {
            // The first argument is the list of SRTP protection profiles and the second the MKI,
            // the two fields of the DTLS use_srtp extension. Any argument checks are made by the
            // Bouncy Castle constructor.
            return new Org.BouncyCastle.Crypto.Tls.UseSrtpData(e, o);
        }
    }

    internal sealed class AssemblyManagerConditionAttribute
    {
        internal static bool ProcessFunction(JoinConferenceArgs e)
        {
            return e.UnlinkOnUserLeave;
        }
        protected internal static readonly AssemblyManagerConditionAttribute lastName;
    }

    internal sealed class AssemblyOptions
    {
        internal static double ProcessFunction(double e, double o)
        {
            // Takes e as y and o as x and returns the angle of point (o, e) in radians, from -π to
            // π. Atan2(1, 1) is about 0.785 (π/4), and Atan2(1, -1) is about 2.356 (3π/4), two
            // quadrants that Atan(e / o) alone cannot tell apart.
            return System.Math.Atan2(e, o);
        }
        internal static readonly AssemblyOptions lastName;
    }

    internal sealed class AssemblyOptionsConditionAttribute
    {
        protected internal static readonly AssemblyOptionsConditionAttribute lastName;
    }

    internal sealed class AssemblyProviderConditionAttribute
    {
        protected internal static readonly AssemblyProviderConditionAttribute lastName;

        internal static int ProcessFunction(PaneDesigner e)
        {
            // Returns the channel count reported by e.
            return e.SctpChannelCount;
        }
    }

    internal sealed class AssemblyQueue
    {
        internal static readonly AssemblyQueue lastName;
        protected internal static readonly AssemblyQueue nameHeader;

        internal static void QuoteSymbol(ProcessLoader e, bool o)
        {
            // Sets the flag on e and nothing else.
            e.SCTPAuthenticatedChunksSupportedByThisEndpoint = o;
        }
    }

    internal sealed class AssemblyQueueConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.Advice e, VALMEBEX.WebSync.BaseAdvice o)
        {
            e.WebSocket = o;
        }
        protected internal static readonly AssemblyQueueConditionAttribute lastName;
    }

    /// <summary>
    /// No member has the value 0, so default(AssemblyResolver) and an uninitialized field of this
    /// type hold a value with no name.
    /// </summary>
    internal enum AssemblyResolver
    {
        lastName = 1,
        /// <summary>
        /// Adding a member does not shift the existing values, because each one is set explicitly.
        /// </summary>
        nameHeader = 2
    }

    internal sealed class AssemblyResolverConditionAttribute
    {
        protected internal static readonly AssemblyResolverConditionAttribute lastName;

        internal static void ProcessFunction(ViewOptions e, AssemblyEditor[] o)
        {
            e.SourceDescriptionItems = o;
        }
    }

    internal sealed class AssemblyScope
    {
        internal static readonly AssemblyScope lastName;

        internal static void ProcessFunction(Logger e, LogLevel o)
        {
            // Sets the level on this one Logger instance through its property.
            e.Level = o;
        }
    }

    internal sealed class AssemblyScopeConditionAttribute
    {
        internal static readonly AssemblyScopeConditionAttribute lastName;
    }

    internal sealed class AssemblySerializer
    {
        internal static readonly AssemblySerializer lastName;
    }

    internal sealed class AssemblySerializerConditionAttribute
    {
        protected internal static readonly AssemblySerializerConditionAttribute lastName;

        internal static void ProcessFunction(IceComponent e, Callback<SolutionInvoker> o)
        {
            // Uses plain assignment, not +=, so this call does not itself chain o after a handler
            // already set.
            e.OnDTLSEncryptionMode = o;
        }
    }

    internal sealed class AssemblyService
    {
        protected internal static readonly AssemblyService lastName;
    }

    internal sealed class AssemblyServiceConditionAttribute
    {
        protected internal static readonly AssemblyServiceConditionAttribute lastName;
        internal static readonly AssemblyServiceConditionAttribute nameHeader;

        internal static string QuoteSymbol(DeploymentTable e)
        {
            return e.Address;
        }

        /// <summary>
        /// Returns the same address string as QuoteSymbol above.
        /// </summary>
        internal static string ProcessFunction(DeploymentTable e)
        {
            return e.Address;
        }
    }

    internal sealed class AssemblySetConditionAttribute
    {
        internal static readonly AssemblySetConditionAttribute lastName;
        protected internal static readonly AssemblySetConditionAttribute nameHeader;

        internal static void QuoteSymbol(ControlInvoker e, long o)
        {
            // Stores the jitter as a long, with no unit conversion or range check here.
            e.InterarrivalJitter = o;
        }
    }

    internal sealed class AssemblySettings
    {
        protected internal static readonly AssemblySettings lastName;
        internal static void ProcessFunction(Callback<DatabaseInvoker> e, DatabaseInvoker o)
        {
            // Invokes e without a null check; a null e throws NullReferenceException, and an
            // exception from the handler reaches the caller.
            e(o);
        }
    }

    internal sealed class AssemblySettingsConditionAttribute
    {
        /// <summary>
        /// Invokes e without a null check, just like AssemblySettings above.
        /// </summary>
        internal static void ProcessFunction(Callback<StubType> e, StubType o)
        {
            e(o);
        }
        protected internal static readonly AssemblySettingsConditionAttribute lastName;
    }

    internal sealed class AssemblySite
    {
        protected internal static readonly AssemblySite lastName;
        internal static void ProcessFunction(System.Collections.Generic.List<string> e, string o)
        {
            // Appends o; null and duplicate strings are kept.
            e.Add(o);
        }
    }

    internal sealed class AssemblySiteConditionAttribute
    {
        internal static readonly AssemblySiteConditionAttribute lastName;
    }
}
