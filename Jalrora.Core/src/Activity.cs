/*
 * Wraps single operations on SCTP, ICE, STUN, signalling and collection objects in static methods.
 * Each method does one property read or write, one collection or delegate call, or one library
 * call, so any exception from that member reaches the caller unchanged. None of these methods
 * calls another, so this code imposes no call order. The readonly lastName and nameHeader fields
 * are typed as their own class and have no initializer or static constructor, so they are always
 * null. The only mutable shared state is the writable static field in each ActionInfo class, which
 * any code in the assembly can replace.
 */
using System;
using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class Activity
    {
        protected internal static readonly Activity lastName;

        /// <summary>
        /// Returns whatever e carries in State, typed only as object, so the caller has to cast it
        /// back to the type it expects.
        /// </summary>
        internal static object ProcessFunction(ComponentQueue e)
        {
            return e.State;
        }
    }

    internal sealed class ActivityAttribute
    {
        internal static readonly ActivityAttribute lastName;
        /// <summary>
        /// True for null and for an empty string, and false for anything else. IsNullOrEmpty does
        /// not trim, so a string of only spaces gives false.
        /// </summary>
        internal static bool ProcessFunction(string e)
        {
            return string.IsNullOrEmpty(e);
        }
    }

    internal sealed class ActivityAttributeConditionAttribute
    {
        protected internal static readonly ActivityAttributeConditionAttribute lastName;
        /// <summary>
        /// Uses plain assignment rather than +=, so this call does not itself chain o after a
        /// handler that is already set.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> o)
        {
            e.OnSTUNRequest = o;
        }
    }

    internal sealed class ActivityCollection
    {
        internal static readonly ActivityCollection lastName;
        /// <summary>
        /// Passes the long straight to e's TSN setter; this method does no range or wrap-around
        /// check of its own.
        /// </summary>
        internal static void ProcessFunction(SymbolDesigner e, long o)
        {
            e.TSN = o;
        }
    }

    internal sealed class ActivityCollectionConditionAttribute
    {
        /// <summary>
        /// Completes e's task with o as the result, which releases anything awaiting it. A source
        /// that has already completed throws InvalidOperationException, so call this at most once
        /// per source.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> e, ConnectSuccessArgs o)
        {
            e.SetResult(o);
        }
        protected internal static readonly ActivityCollectionConditionAttribute lastName;
    }

    internal sealed class ActivityConditionAttribute
    {
        protected internal static readonly ActivityConditionAttribute lastName;

        /// <summary>
        /// Hands back the failure handler without invoking it; calling it is left to the caller.
        /// </summary>
        internal static Callback<OptionsInvoker> ProcessFunction(QueueTable e)
        {
            return e.OnFailure;
        }
    }

    internal sealed class ActivityContext
    {
        internal static readonly ActivityContext lastName;
    }

    internal sealed class ActivityContextConditionAttribute
    {
        protected internal static readonly ActivityContextConditionAttribute lastName;
    }

    internal sealed class ActivityConverter
    {
        /// <summary>
        /// Stores o as e's Address; nothing here checks o first.
        /// </summary>
        internal static void ProcessFunction(SctpUnresolvableAddressCause e, SctpParameter o)
        {
            e.Address = o;
        }
        internal static readonly ActivityConverter lastName;
    }

    internal sealed class ActivityConverterConditionAttribute
    {
        /// <summary>
        /// Faults e's task so awaiters observe o. A null o throws ArgumentNullException, and a
        /// source that has already completed throws InvalidOperationException.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<FormStream> e, System.Exception o)
        {
            e.SetException(o);
        }
        protected internal static readonly ActivityConverterConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable from anywhere in the assembly and starts out null. Read it only after
    /// something has assigned it.
    /// </summary>
    internal sealed class ActivityDesignerActionInfo
    {
        internal static BindArgs lastName;
    }

    internal sealed class ActivityDesignerConditionAttribute
    {
        /// <summary>
        /// Looks o up in e. On a hit p receives the stored socket and the result is true; on a miss
        /// p is set to the type's default value and the result is false. Because p is ref and goes
        /// out as out, the caller's variable is overwritten either way. A null o throws
        /// ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, VirtualUdpSocket> e, string o, ref VirtualUdpSocket p)
        {
            return e.TryGetValue(o, out p);
        }
        protected internal static readonly ActivityDesignerConditionAttribute lastName;
    }

    internal sealed class ActivityDictionary
    {
        protected internal static readonly ActivityDictionary lastName;

        /// <summary>
        /// Invokes e with o on the calling thread. Unlike the version in
        /// AddinTreeConditionAttribute there is no null check, so a null e throws
        /// NullReferenceException, and an exception from any target propagates out.
        /// </summary>
        internal static void ProcessFunction(Callback<FormStack> e, FormStack o)
        {
            e(o);
        }
    }

    internal sealed class ActivityDictionaryConditionAttribute
    {
        protected internal static readonly ActivityDictionaryConditionAttribute lastName;

        internal static void ProcessFunction(OptionsInvoker e, string o)
        {
            e.Realm = o;
        }
    }

    internal sealed class ActivityEditor
    {
        protected internal static readonly ActivityEditor lastName;
        /// <summary>
        /// Hands o to the MaximumStaticCWND setter unchanged; zero or negative values are not
        /// rejected here.
        /// </summary>
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.MaximumStaticCWND = o;
        }
    }

    internal sealed class ActivityEditorConditionAttribute
    {
        protected internal static readonly ActivityEditorConditionAttribute lastName;
    }

    internal sealed class ActivityEventArgs
    {
        protected internal static readonly ActivityEventArgs lastName;
        /// <summary>
        /// Returns element o of e, where o must lie in 0..Count-1 or ArgumentOutOfRangeException is
        /// thrown. For a list of 3 chunks, o = 2 gives the last one and o = 3 throws.
        /// </summary>
        internal static SctpDataChunk ProcessFunction(System.Collections.Generic.List<SctpDataChunk> e, int o)
        {
            return e[o];
        }
    }

    internal sealed class ActivityEventArgsConditionAttribute
    {
        internal static readonly ActivityEventArgsConditionAttribute lastName;

        /// <summary>
        /// Sets only IsConnecting. IsConnected is written separately by
        /// ActivityFactoryConditionAttribute, so keeping the two flags consistent is up to the
        /// caller.
        /// </summary>
        internal static void ProcessFunction(SignallingClient e, bool o) { e.IsConnecting = o; }
    }

    internal sealed class ActivityFactory
    {
        protected internal static readonly ActivityFactory lastName;

        /// <summary>
        /// Copies the list into a new array in list order; an empty list gives an empty array.
        /// Adding to or removing from the list afterwards does not change the array.
        /// </summary>
        internal static SctpChunk[] ProcessFunction(System.Collections.Generic.List<SctpChunk> e)
        {
            return e.ToArray();
        }
    }

    internal sealed class ActivityFactoryConditionAttribute
    {
        internal static readonly ActivityFactoryConditionAttribute lastName;

        /// <summary>
        /// Writes the IsConnected flag that AssemblyCollectionConditionAttribute in Assembly.cs
        /// reads back.
        /// </summary>
        internal static void ProcessFunction(SignallingClient e, bool o) { e.IsConnected = o; }
    }

    /// <summary>
    /// It holds a closed generic type. A separate static field exists for each closed generic type
    /// used, and this one is null until something assigns it.
    /// </summary>
    internal sealed class ActivityHelperActionInfo
    {
        internal static Callback<DomainResolver> lastName;
    }

    internal sealed class ActivityHelperConditionAttribute
    {
        internal static readonly ActivityHelperConditionAttribute lastName;
    }

    internal sealed class ActivityInfoConditionAttribute
    {
        internal static readonly ActivityInfoConditionAttribute lastName;
        protected internal static readonly ActivityInfoConditionAttribute nameHeader;

        /// <summary>
        /// Returns e's HashFunction string as it is; nothing here checks the name.
        /// </summary>
        internal static string QuoteSymbol(ComponentDictionary e)
        {
            return e.HashFunction;
        }
    }

    internal sealed class ActivityInvoker
    {
        protected internal static readonly ActivityInvoker lastName;
    }

    internal sealed class ActivityInvokerConditionAttribute
    {
        protected internal static readonly ActivityInvokerConditionAttribute lastName;
    }

    internal sealed class ActivityLayout
    {
        protected internal static readonly ActivityLayout lastName;

        /// <summary>
        /// Makes no copy of its own. If the property hands out its stored array, writes through the
        /// result show up in e.
        /// </summary>
        internal static int[] ProcessFunction(SctpMissingMandatoryParameterCause e)
        {
            return e.MissingParameters;
        }
    }

    internal sealed class ActivityLayoutConditionAttribute
    {
        protected internal static readonly ActivityLayoutConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable and starts out null, so a reader that runs before any assignment gets
    /// null.
    /// </summary>
    internal sealed class ActivityListActionInfo
    {
        internal static SctpCommonHeader lastName;
    }

    internal sealed class ActivityListConditionAttribute
    {
        internal static readonly ActivityListConditionAttribute lastName;
        protected internal static readonly ActivityListConditionAttribute nameHeader;
        internal static string QuoteSymbol(ActionAttribute e)
        {
            return e.Value;
        }
    }

    /// <summary>
    /// Both readonly fields are null forever, because this class has no initializer or static
    /// constructor that could set them.
    /// </summary>
    internal sealed class ActivityLoader
    {
        internal static readonly ActivityLoader lastName;
        protected internal static readonly ActivityLoader nameHeader;

        /// <summary>
        /// Reads the same Timeout as ProcessFunction below, so the two are interchangeable.
        /// </summary>
        internal static int QuoteSymbol(OptionsAttribute e)
        {
            return e.Timeout;
        }

        internal static int ProcessFunction(OptionsAttribute e)
        {
            return e.Timeout;
        }
    }

    internal sealed class ActivityLoaderConditionAttribute
    {
        protected internal static readonly ActivityLoaderConditionAttribute lastName;
    }

    internal sealed class ActivityManager
    {
        protected internal static readonly ActivityManager lastName;
    }

    internal sealed class ActivityManagerConditionAttribute
    {
        /// <summary>
        /// Replaces the message held by e with o; no check is made here.
        /// </summary>
        internal static void ProcessFunction(QueuedRequest e, VALMEBEX.WebSync.Message o)
        {
            e.Message = o;
        }
        protected internal static readonly ActivityManagerConditionAttribute lastName;
    }

    internal sealed class ActivityOptions
    {
        protected internal static readonly ActivityOptions lastName;

        internal static void ProcessFunction(DriveService e, System.Exception o)
        {
            e.Exception = o;
        }
    }

    internal sealed class ActivityOptionsConditionAttribute
    {
        internal static void ProcessFunction(ClientLayout e, DiskDictionary o)
        {
            e.UnbindFailureArgs = o;
        }
        internal static readonly ActivityOptionsConditionAttribute lastName;
    }

    internal sealed class ActivityProvider
    {
        internal static readonly ActivityProvider lastName;
    }

    internal sealed class ActivityProviderConditionAttribute
    {
        protected internal static readonly ActivityProviderConditionAttribute lastName;

        internal static void ProcessFunction(IceComponent e, bool o)
        {
            e.UseDtls = o;
        }
    }

    internal sealed class ActivityQueueConditionAttribute
    {
        internal static readonly ActivityQueueConditionAttribute lastName;
    }

    internal sealed class ActivityResolver
    {
        protected internal static readonly ActivityResolver lastName;

        internal static TransportAddress ProcessFunction(NetworkCollection e)
        {
            return e.Address;
        }
    }

    internal sealed class ActivityResolverConditionAttribute
    {
        protected internal static readonly ActivityResolverConditionAttribute lastName;

        internal static void ProcessFunction(PartitionToken e, UnbindArgs o) { e.MethodArgs = o; }
    }

    internal sealed class ActivityScope
    {
        /// <summary>
        /// Advances e and reports whether it now sits on an element. The enumerator is a struct
        /// passed by ref, so the caller's own enumerator moves. Passed by value, each call would
        /// advance only a copy and restart from the caller's unchanged position. A list changed
        /// since enumeration began makes MoveNext throw InvalidOperationException.
        /// </summary>
        internal static bool ProcessFunction(ref System.Collections.Generic.List<string>.Enumerator e)
        {
            return e.MoveNext();
        }
        internal static readonly ActivityScope lastName;
    }

    internal sealed class ActivityScopeConditionAttribute
    {
        protected internal static readonly ActivityScopeConditionAttribute lastName;

        /// <summary>
        /// Appends o at the end of e; List does not check for duplicates, so repeated values are
        /// all kept.
        /// </summary>
        internal static void ProcessFunction(List<DockingPaneType> e, DockingPaneType o)
        {
            e.Add(o);
        }
    }

    internal sealed class ActivitySerializerConditionAttribute
    {
        internal static readonly ActivitySerializerConditionAttribute lastName;
    }

    internal sealed class ActivityService
    {
        protected internal static readonly ActivityService lastName;

        /// <summary>
        /// Returns element o of e under the same 0..Count-1 rule as ActivityEventArgs; o = Count
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        internal static short ProcessFunction(List<short> e, int o)
        {
            return e[o];
        }
    }

    internal sealed class ActivityServiceConditionAttribute
    {
        protected internal static readonly ActivityServiceConditionAttribute lastName;
    }

    internal sealed class ActivitySet
    {
        protected internal static readonly ActivitySet lastName;
        /// <summary>
        /// Stores the address as a string; this method neither parses nor validates it.
        /// </summary>
        internal static void ProcessFunction(ViewStream e, string o)
        {
            e.IPAddress = o;
        }
    }

    internal sealed class ActivitySetConditionAttribute
    {
        internal static readonly ActivitySetConditionAttribute lastName;
    }

    internal sealed class ActivitySettingsConditionAttribute
    {
        internal static readonly ActivitySettingsConditionAttribute lastName;

        /// <summary>
        /// Returns a new empty list on every call, so two callers never share one instance.
        /// </summary>
        internal static System.Collections.Generic.List<TurnServer> ProcessFunction()
        {
            return new System.Collections.Generic.List<TurnServer>();
        }
    }

    internal sealed class ActivitySite
    {
        internal static readonly ActivitySite lastName;

        /// <summary>
        /// Hands the array to the RelayPasswords setter as it is; this method makes no copy.
        /// </summary>
        internal static void ProcessFunction(ConfigDictionary e, string[] o)
        {
            e.RelayPasswords = o;
        }
    }

    internal sealed class ActivitySiteConditionAttribute
    {
        /// <summary>
        /// The exception that a failure carries.
        /// </summary>
        internal static System.Exception ProcessFunction(VectorList e)
        {
            return e.Exception;
        }
        protected internal static readonly ActivitySiteConditionAttribute lastName;
        internal static readonly ActivitySiteConditionAttribute nameHeader;
        /// <summary>
        /// Returns the same Exception as ProcessFunction above.
        /// </summary>
        internal static Exception QuoteSymbol(VectorList e)
        {
            return e.Exception;
        }
    }

    internal sealed class ActivityStack
    {
        protected internal static readonly ActivityStack lastName;

        internal static void ProcessFunction(TemplateStream e, TransportAddress o)
        {
            e.Address = o;
        }
    }

    internal sealed class ActivityStackConditionAttribute
    {
        protected internal static readonly ActivityStackConditionAttribute lastName;

        internal static bool ProcessFunction(RegistrySerializer e) { return e.IsStream; }
    }

    internal sealed class ActivityStreamConditionAttribute
    {
        protected internal static readonly ActivityStreamConditionAttribute lastName;
    }

    internal sealed class ActivityTable
    {
        internal static readonly ActivityTable lastName;
        /// <summary>
        /// Stores the algorithm name as given; nothing here compares it with known names.
        /// </summary>
        internal static void ProcessFunction(EmulatorInvoker e, string o)
        {
            e.RemoteFingerprintAlgorithm = o;
        }
    }

    internal sealed class ActivityTableConditionAttribute
    {
        internal static readonly ActivityTableConditionAttribute lastName;
    }

    internal sealed class ActivityToken
    {
        internal static readonly ActivityToken lastName;

        /// <summary>
        /// Returns the send-request handler without calling it.
        /// </summary>
        internal static Callback<NetworkCollection> ProcessFunction(TcpStunTransactionBroker e)
        {
            return e.OnSendRequest;
        }
    }

    internal sealed class ActivityTokenConditionAttribute
    {
        protected internal static readonly ActivityTokenConditionAttribute lastName;

        /// <summary>
        /// Gives the number of records the list holds, which can be less than its capacity; an
        /// empty list gives 0.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Record> e) { return e.Count; }
    }

    /// <summary>
    /// The field is writable and null by default. Two threads that assign it without locking can
    /// overwrite each other's value.
    /// </summary>
    internal sealed class ActivityTreeActionInfo
    {
        internal static ReferenceSite lastName;
    }

    internal sealed class ActivityTreeConditionAttribute
    {
        protected internal static readonly ActivityTreeConditionAttribute lastName;

        /// <summary>
        /// Appends o after the existing elements, keeping insertion order.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<Asn1Element> e, Asn1Element o)
        {
            e.Add(o);
        }
    }

    internal sealed class ActivityType
    {
        internal static readonly ActivityType lastName;

        /// <summary>
        /// Formats byte e in base o, which must be 2, 8, 10 or 16 or ArgumentException is thrown.
        /// The result has no zero padding and uses lowercase hex digits: e = 10 gives "1010" for o
        /// = 2 and "a" for o = 16, and e = 255 with o = 16 gives "ff".
        /// </summary>
        internal static string ProcessFunction(byte e, int o)
        {
            return Convert.ToString(e, o);
        }
    }

    internal sealed class ActivityTypeConditionAttribute
    {
        protected internal static readonly ActivityTypeConditionAttribute lastName;
    }
}
