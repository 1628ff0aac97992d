/*
 * Declares the Domain enum and a run of sealed classes whose static methods each wrap one
 * operation: setting or reading a property, concatenating strings, reading a Stopwatch, decrypting
 * with RSA, exporting TLS keying material, adding to a list, or calling a delegate. The methods
 * are independent and keep no state. Each acts only on its arguments and dereferences the first,
 * so a null target throws NullReferenceException. Where one class offers several ProcessFunction
 * overloads, as DomainStream does, the compiler picks the overload that matches the static type of
 * the first argument.
 */
using System.Collections.Generic;
using System.Numerics;
using System.Security;

namespace Jalrora.Core
{
    /// <summary>
    /// The values run 1, 2, 3 because nameHeader implicitly takes the value after lastName. No
    /// member is 0, so default(Domain) or an unset field matches no named member and must be
    /// handled on its own when switching on it.
    /// </summary>
    internal enum Domain
    {
        lastName = 1,
        nameHeader,
        captionLength = 3
    }
    internal sealed class DomainAttribute
    {
        internal static readonly DomainAttribute lastName;
    }
    internal sealed class DomainAttributeConditionAttribute
    {
        protected internal static readonly DomainAttributeConditionAttribute lastName;

        /// <summary>
        /// Plain assignment: o replaces whatever OnDeadComponent held, and nothing is combined with
        /// the earlier value.
        /// </summary>
        internal static void ProcessFunction(IceComponent e, MenuConverter o)
        {
            e.OnDeadComponent = o;
        }
    }
    internal sealed class DomainSettings
    {
        internal static readonly DomainSettings lastName;
        internal static void ProcessFunction(FunctionOptions e, int o)
        {
            e.SelectedSrtpProtectionProfile = o;
        }
    }
    internal sealed class DomainSettingsConditionAttribute
    {
        internal static readonly DomainSettingsConditionAttribute lastName;

        /// <summary>
        /// Returns the IssuerUniqueId array as the property yields it, without copying it.
        /// </summary>
        internal static byte[] ProcessFunction(X509TbsCertificate e)
        {
            return e.IssuerUniqueId;
        }
    }
    internal sealed class DomainOptions
    {
        protected internal static readonly DomainOptions lastName;

        internal static void ProcessFunction(DriveService e, bool o)
        {
            e.IsFrame = o;
        }
    }
    internal sealed class DomainOptionsConditionAttribute
    {
        /// <summary>
        /// Returns the same Task object on every call for a given source. The task completes only
        /// when a result, exception or cancellation is set on the source, so awaiting it before
        /// then waits.
        /// </summary>
        internal static System.Threading.Tasks.Task<AssemblyProvider> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<AssemblyProvider> e)
        {
            return e.Task;
        }
        protected internal static readonly DomainOptionsConditionAttribute lastName;
    }
    internal sealed class DomainList
    {
        protected internal static readonly DomainList lastName;

        internal static int ProcessFunction(PcitureLayout e)
        {
            return e.NumberOfOutboundChannels;
        }
    }
    internal sealed class DomainListConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.Subscription e, string o)
        {
            e.Channel = o;
        }
        protected internal static readonly DomainListConditionAttribute lastName;
        internal static readonly DomainListConditionAttribute nameHeader;
    }
    internal sealed class DomainToken
    {
        internal static readonly DomainToken lastName;
    }
    internal sealed class DomainTokenConditionAttribute
    {
        internal static readonly DomainTokenConditionAttribute lastName;

        /// <summary>
        /// Hands back the OnDeadStream delegate without invoking it; the result can be invoked
        /// later or compared with another handler.
        /// </summary>
        internal static Callback<MediaStream> ProcessFunction(MediaStream e)
        {
            return e.OnDeadStream;
        }
    }
    internal sealed class DomainStack
    {
        protected internal static readonly DomainStack lastName;
    }
    internal sealed class DomainStackConditionAttribute
    {
        protected internal static readonly DomainStackConditionAttribute lastName;
    }
    internal sealed class DomainTree
    {
        protected internal static readonly DomainTree lastName;
    }
    internal sealed class DomainTreeConditionAttribute
    {
        internal static readonly DomainTreeConditionAttribute lastName;

        internal static void ProcessFunction(ClientService e, string o)
        {
            e.LanguageTag = o;
        }
    }
    internal sealed class DomainCollection
    {
        protected internal static readonly DomainCollection lastName;
        /// <summary>
        /// ElapsedTicks counts in Stopwatch.Frequency units, not the 100-nanosecond ticks of
        /// TimeSpan or DateTime. To get seconds, divide by Stopwatch.Frequency: with a frequency of
        /// 10,000,000, a reading of 25,000,000 is 2.5 s. The count grows while the watch runs and
        /// includes earlier runs unless the watch was reset.
        /// </summary>
        internal static long ProcessFunction(System.Diagnostics.Stopwatch e)
        {
            return e.ElapsedTicks;
        }
    }
    internal sealed class DomainCollectionConditionAttribute
    {
        internal static readonly DomainCollectionConditionAttribute lastName;

        /// <summary>
        /// Each call returns a new, empty list, so callers never share one.
        /// </summary>
        internal static List<SolutionInvoker> ProcessFunction()
        {
            return new List<SolutionInvoker>();
        }
    }
    internal sealed class DomainConditionAttribute
    {
        internal static readonly DomainConditionAttribute lastName;
        protected internal static readonly DomainConditionAttribute nameHeader;

        /// <summary>
        /// Stores o in DelaySinceLastSenderReport. DriveStreamConditionAttribute.ProcessFunction
        /// reads the same property back.
        /// </summary>
        internal static void QuoteSymbol(ControlInvoker e, long o)
        {
            e.DelaySinceLastSenderReport = o;
        }
    }
    internal sealed class DomainServiceConditionAttribute
    {
        internal static readonly DomainServiceConditionAttribute lastName;

        /// <summary>
        /// Replaces the whole PreferredCipherSuites array with o.
        /// EmulatorInvokerConditionAttribute.ProcessFunction reads it back.
        /// </summary>
        internal static void ProcessFunction(ToolbarLoader e, StoreAttribute[] o)
        {
            e.PreferredCipherSuites = o;
        }
    }
    internal sealed class DomainTypeConditionAttribute
    {
        protected internal static readonly DomainTypeConditionAttribute lastName;
    }
    internal sealed class DomainTable
    {
        internal static readonly DomainTable lastName;

        /// <summary>
        /// ref avoids copying the nullable struct, and the value is only read. HasValue is false
        /// only for null, so a stored 0.0f still returns true.
        /// </summary>
        internal static bool ProcessFunction(ref float? e)
        {
            return e.HasValue;
        }
    }
    internal sealed class DomainTableConditionAttribute
    {
        protected internal static readonly DomainTableConditionAttribute lastName;

        internal static void ProcessFunction(QueueTable e, int o)
        {
            e.Index = o;
        }
    }
    internal sealed class DomainSet
    {
        internal static readonly DomainSet lastName;
        /// <summary>
        /// Writes RemoteFingerprint. DomainProvider.ProcessFunction reads the same property from an
        /// EmulatorInvoker.
        /// </summary>
        internal static void ProcessFunction(EmulatorInvoker e, string o)
        {
            e.RemoteFingerprint = o;
        }
    }
    internal sealed class DomainSetConditionAttribute
    {
        protected internal static readonly DomainSetConditionAttribute lastName;
    }
    internal sealed class DomainHelper
    {
        internal static readonly DomainHelper lastName;
    }
    internal sealed class DomainHelperConditionAttribute
    {
        protected internal static readonly DomainHelperConditionAttribute lastName;

        internal static void ProcessFunction(IceComponent e, string o)
        {
            e.DtlsLocalFingerprint = o;
        }
    }
    internal sealed class DomainSerializerActionInfo
    {
        /// <summary>
        /// Mutable static slot, not readonly: every caller in the process reads and overwrites the
        /// same reference, with no locking here.
        /// </summary>
        internal static FileService lastName;
    }
    internal sealed class DomainSerializerConditionAttribute
    {
        internal static readonly DomainSerializerConditionAttribute lastName;

        internal static void ProcessFunction(PcitureLayout e, long o)
        {
            e.Timestamp = o;
        }
    }
    internal sealed class DomainConverter
    {
        protected internal static readonly DomainConverter lastName;

        internal static int ProcessFunction(ViewCollection e)
        {
            return e.ID;
        }
    }
    internal sealed class DomainConverterConditionAttribute
    {
        protected internal static readonly DomainConverterConditionAttribute lastName;
    }
    internal sealed class DomainResolverConditionAttribute
    {
        internal static void ProcessFunction(CandidatePair e, bool o)
        {
            e.Valid = o;
        }
        protected internal static readonly DomainResolverConditionAttribute lastName;
    }
    internal sealed class DomainProvider
    {
        internal static readonly DomainProvider lastName;
        /// <summary>
        /// Reads back the RemoteFingerprint that DomainSet.ProcessFunction stores.
        /// </summary>
        internal static string ProcessFunction(EmulatorInvoker e)
        {
            return e.RemoteFingerprint;
        }
    }
    internal sealed class DomainProviderConditionAttribute
    {
        internal static readonly DomainProviderConditionAttribute lastName;
    }
    internal sealed class DomainManagerConditionAttribute
    {
        internal static readonly DomainManagerConditionAttribute lastName;
        protected internal static readonly DomainManagerConditionAttribute nameHeader;

        /// <summary>
        /// QuoteSymbol here returns AdapterSpeed as a long, while ProcessFunction returns Mask as a
        /// string. Unlike other QuoteSymbol/ProcessFunction pairs, these two read different
        /// properties.
        /// </summary>
        internal static long QuoteSymbol(NetworkAdapterInfo e)
        {
            return e.AdapterSpeed;
        }

        internal static string ProcessFunction(NetworkAdapterInfo e)
        {
            return e.Mask;
        }
    }
    internal sealed class DomainInfo
    {
        internal static readonly DomainInfo lastName;

        /// <summary>
        /// string.Concat treats null arguments as empty strings: Concat("ab", null, "c") gives
        /// "abc", and three nulls give "" rather than null. The parts are joined in argument order
        /// with no separator.
        /// </summary>
        internal static string ProcessFunction(string e, string o, string p)
        {
            return string.Concat(e, o, p);
        }
    }
    internal sealed class DomainInfoConditionAttribute
    {
        internal static readonly DomainInfoConditionAttribute lastName;
    }
    internal sealed class DomainSiteConditionAttribute
    {
        protected internal static readonly DomainSiteConditionAttribute lastName;
        /// <summary>
        /// Appends o at the end; duplicates and null entries are accepted. If an enumeration of the
        /// list is in progress, its next MoveNext throws InvalidOperationException.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<ConferenceLink> e, ConferenceLink o)
        {
            e.Add(o);
        }
    }
    internal sealed class DomainEventArgs
    {
        internal static bool ProcessFunction(ActionCollection e)
        {
            return e.MediaLevel;
        }
        protected internal static readonly DomainEventArgs lastName;
    }
    internal sealed class DomainEventArgsConditionAttribute
    {
        protected internal static readonly DomainEventArgsConditionAttribute lastName;
    }
    internal sealed class DomainFactory
    {
        protected internal static readonly DomainFactory lastName;
    }
    internal sealed class DomainFactoryConditionAttribute
    {
        protected internal static readonly DomainFactoryConditionAttribute lastName;
    }
    internal sealed class DomainContext
    {
        protected internal static readonly DomainContext lastName;

        internal static Callback<EmulatorLoader> ProcessFunction(BitmapConverter e)
        {
            return e.OnFailure;
        }
    }
    internal sealed class DomainContextConditionAttribute
    {
        internal static readonly DomainContextConditionAttribute lastName;
        internal static void ProcessFunction(RelayedCandidate e, string o)
        {
            e.TurnRealm = o;
        }
    }
    internal sealed class DomainScopeConditionAttribute
    {
        protected internal static readonly DomainScopeConditionAttribute lastName;

        /// <summary>
        /// RSA decryption; p selects OAEP padding instead of PKCS#1 v1.5.
        /// </summary>
        internal static byte[] ProcessFunction(System.Security.Cryptography.RSACryptoServiceProvider e, byte[] o, bool p)
        {
            // Throws CryptographicException when o cannot be decrypted with this key or the
            // padding check fails, for example when p does not match the padding used to encrypt.
            // The key must include its private part; a key holding only the public part also fails
            // here.
            return e.Decrypt(o, p);
        }
    }
    internal sealed class DomainLayout
    {
        internal static readonly DomainLayout lastName;
        protected internal static readonly DomainLayout nameHeader;

        internal static void ProcessFunction(QueueSite e, PackageFactory o)
        {
            e.StatusCode = o;
        }
    }
    internal sealed class DomainLayoutConditionAttribute
    {
        protected internal static readonly DomainLayoutConditionAttribute lastName;
    }
    internal sealed class DomainLoader
    {
        protected internal static readonly DomainLoader lastName;
    }
    internal sealed class DomainLoaderConditionAttribute
    {
        internal static readonly DomainLoaderConditionAttribute lastName;
        protected internal static readonly DomainLoaderConditionAttribute nameHeader;
        /// <summary>
        /// ProcessFunction and QuoteSymbol in this class have the same body, and both replace
        /// ExtensionId with the array o.
        /// </summary>
        internal static void ProcessFunction(SelectionToken e, long[] o)
        {
            e.ExtensionId = o;
        }
        internal static void QuoteSymbol(SelectionToken e, long[] o)
        {
            e.ExtensionId = o;
        }
    }
    internal sealed class DomainInvoker
    {
        protected internal static readonly DomainInvoker lastName;

        /// <summary>
        /// Sets Attempt on an ActivitySerializer. EditorLayout.ProcessFunction sets MaxAttempts on
        /// the same type.
        /// </summary>
        internal static void ProcessFunction(ActivitySerializer e, int o)
        {
            e.Attempt = o;
        }
    }
    internal sealed class DomainInvokerConditionAttribute
    {
        protected internal static readonly DomainInvokerConditionAttribute lastName;
    }
    internal sealed class DomainStream
    {
        protected internal static readonly DomainStream lastName;

        /// <summary>
        /// State is typed object, so any value is stored as given, including null and boxed value
        /// types; reading it back needs a cast. The overloads in this class differ only in the
        /// target type.
        /// </summary>
        internal static void ProcessFunction(GroupManager e, object o)
        {
            e.State = o;
        }

        internal static void ProcessFunction(ViewStream e, object o)
        {
            e.State = o;
        }

        internal static void ProcessFunction(AspectTree e, object o)
        {
            e.State = o;
        }

        internal static void ProcessFunction(AddinEditor e, object o)
        {
            e.State = o;
        }

        internal static void ProcessFunction(AssistantLoader e, object o)
        {
            e.State = o;
        }

        internal static void ProcessFunction(CommandCollection e, object o)
        {
            e.State = o;
        }
    }
    internal sealed class DomainQueueConditionAttribute
    {
        internal static readonly DomainQueueConditionAttribute lastName;

        /// <summary>
        /// Returns NumberOfPorts as a short, so widen it before arithmetic that could pass 32767.
        /// </summary>
        internal static short ProcessFunction(GroupQueue e)
        {
            return e.NumberOfPorts;
        }
    }
    internal sealed class DomainStreamConditionAttribute
    {
        protected internal static readonly DomainStreamConditionAttribute lastName;
    }
    internal sealed class DomainDictionary
    {
        internal static readonly DomainDictionary lastName;
        protected internal static readonly DomainDictionary nameHeader;
    }
    internal sealed class DomainDictionaryConditionAttribute
    {
        internal static readonly DomainDictionaryConditionAttribute lastName;
        protected internal static readonly DomainDictionaryConditionAttribute nameHeader;
        internal static NatType QuoteSymbol(EmulatedNat e)
        {
            return e.Type;
        }
    }
    internal sealed class DomainDesigner
    {
        protected internal static readonly DomainDesigner lastName;

        /// <summary>
        /// RFC 5705 keying material exporter of the established session.
        /// </summary>
        internal static byte[] ProcessFunction(Org.BouncyCastle.Crypto.Tls.TlsContext e, string o, byte[] p, int q)
        {
            // o is the label, p an optional context value and q the number of bytes wanted. Both
            // ends of the session get identical bytes for the same label, context and length, so
            // each side can derive the same keys without sending them. A different label gives
            // different output.
            return e.ExportKeyingMaterial(o, p, q);
        }
    }
    internal sealed class DomainDesignerConditionAttribute
    {
        protected internal static readonly DomainDesignerConditionAttribute lastName;
    }
    internal sealed class DomainEditorConditionAttribute
    {
        /// <summary>
        /// Invokes e with o and returns its result. A null e throws NullReferenceException. If e is
        /// multicast, every handler runs but only the last one's return value comes back.
        /// </summary>
        internal static CandidatePair ProcessFunction(ControlContext<CandidatePair, CandidatePair> e, CandidatePair o)
        {
            return e(o);
        }
        protected internal static readonly DomainEditorConditionAttribute lastName;
    }
}
