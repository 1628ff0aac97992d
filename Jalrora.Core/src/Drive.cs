/*
 * Sealed wrapper classes whose static methods each do one step: reading or writing a property,
 * queuing work on the thread pool, combining delegates, completing a TaskCompletionSource, or
 * copying a list into an array. Drive builds a per-channel map of subscribed clients from a JSON
 * extension value. Most methods touch only their arguments. The thread-pool and task-completion
 * helpers can cause code to run on other threads or before they return. A few classes hold a
 * mutable static field instead of a method, and every reader shares that field.
 */
using System.Collections.Generic;

using System;
using System.Numerics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class DriveHelperConditionAttribute
    {
        internal static readonly DriveHelperConditionAttribute lastName;

        internal static string ProcessFunction(OutlineCollection e)
        {
            return e.Value;
        }
    }
    internal sealed class DriveInvokerConditionAttribute
    {
        protected internal static readonly DriveInvokerConditionAttribute lastName;
        internal static Exception ProcessFunction(EmulatorSite e)
        {
            return e.Exception;
        }
    }
    internal sealed class DriveAttribute
    {
        protected internal static readonly DriveAttribute lastName;

        /// <summary>
        /// Plain assignment: o replaces the earlier MessageBroker value.
        /// </summary>
        internal static void ProcessFunction(ControlCollection e, RegistryType o)
        {
            e.MessageBroker = o;
        }
    }
    internal sealed class DriveAttributeConditionAttribute
    {
        protected internal static readonly DriveAttributeConditionAttribute lastName;
    }
    internal sealed class DriveTree
    {
        internal static readonly DriveTree lastName;
        internal static IconHelper<DiskLayout, int> ProcessFunction(SctpTransport e)
        {
            return e.OnSCTPMessage;
        }
    }
    internal sealed class DriveTreeConditionAttribute
    {
        protected internal static readonly DriveTreeConditionAttribute lastName;
    }
    internal sealed class DriveListConditionAttribute
    {
        internal static readonly DriveListConditionAttribute lastName;
    }
    internal sealed class DriveListActionInfo
    {
        /// <summary>
        /// Mutable static slot, not readonly, holding one CandidatePair reference that is shared
        /// process-wide and has no locking here.
        /// </summary>
        internal static CandidatePair lastName;
    }
    /// <summary>
    /// Public and ComVisible, so the enum can appear in a COM type library exported from the
    /// assembly. Its values are 1 and 2, with nameHeader taking 2 implicitly. No member is 0, so a
    /// default value matches no name.
    /// </summary>
    [ComVisible(true)]
    public enum DriveToken
    {
        lastName = 1,
        nameHeader,
    }
    internal sealed class DriveTokenConditionAttribute
    {
        internal static readonly DriveTokenConditionAttribute lastName;
        protected internal static readonly DriveTokenConditionAttribute nameHeader;
    }
    internal sealed class DriveStack
    {
        protected internal static readonly DriveStack lastName;
    }
    internal sealed class DriveStackConditionAttribute
    {
        internal static readonly DriveStackConditionAttribute lastName;
    }
    internal sealed class DriveType
    {
        protected internal static readonly DriveType lastName;
    }
    internal sealed class DriveTypeConditionAttribute
    {
        internal static readonly DriveTypeConditionAttribute lastName;
    }
    internal sealed class DriveCollection
    {
        protected internal static readonly DriveCollection lastName;

        /// <summary>
        /// Replaces Validity on the certificate body. DockingPaneSettings reads SignatureAlgorithm
        /// from the same X509TbsCertificate type.
        /// </summary>
        internal static void ProcessFunction(X509TbsCertificate e, AssistantFactory o)
        {
            e.Validity = o;
        }
    }
    internal sealed class DriveCollectionConditionAttribute
    {
        protected internal static readonly DriveCollectionConditionAttribute lastName;

        internal static VALMEBEX.WebSync.Message[] ProcessFunction(PcitureSet e) { return e.Messages; }
    }
    internal sealed class DriveSetConditionAttribute
    {
        internal static readonly DriveSetConditionAttribute lastName;
        /// <summary>
        /// Returns ExtensionValue. DomainLoaderConditionAttribute writes ExtensionId on the same
        /// SelectionToken type.
        /// </summary>
        internal static byte[] ProcessFunction(SelectionToken e)
        {
            return e.ExtensionValue;
        }
    }
    internal sealed class DriveSet
    {
        protected internal static readonly DriveSet lastName;
    }
    internal sealed class DriveTable
    {
        internal static readonly DriveTable lastName;
        /// <summary>
        /// Returns the OnSTUNResponse value without invoking anything. DriveDesigner reads
        /// OnSendData from the same TcpHostCandidate type.
        /// </summary>
        internal static BookmarkSet<StunMessage, IceCandidate, TransportAddress> ProcessFunction(TcpHostCandidate e)
        {
            return e.OnSTUNResponse;
        }
    }
    internal sealed class DriveTableConditionAttribute
    {
        protected internal static readonly DriveTableConditionAttribute lastName;

        internal static Callback<ProcessProvider> ProcessFunction(ServiceArgs e) { return e.OnFailure; }
    }
    internal sealed class DriveConditionAttribute
    {
        internal static readonly DriveConditionAttribute lastName;
        protected internal static readonly DriveConditionAttribute nameHeader;
    }
    internal sealed class DriveSerializer
    {
        internal static readonly DriveSerializer lastName;
        protected internal static readonly DriveSerializer nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol in this class have identical bodies, so either one sets
        /// SupportedAddressTypes.
        /// </summary>
        internal static void ProcessFunction(SctpInitChunk e, AssemblyLayout o)
        {
            e.SupportedAddressTypes = o;
        }

        internal static void QuoteSymbol(SctpInitChunk e, AssemblyLayout o)
        {
            e.SupportedAddressTypes = o;
        }
    }
    internal sealed class DriveSerializerConditionAttribute
    {
        internal static readonly DriveSerializerConditionAttribute lastName;
    }
    internal sealed class DriveServiceConditionAttribute
    {
        protected internal static readonly DriveServiceConditionAttribute lastName;
    }
    internal sealed class DriveConverterConditionAttribute
    {
        internal static readonly DriveConverterConditionAttribute lastName;
    }
    internal sealed class DriveConverter
    {
        /// <summary>
        /// Copies the items into a new array, so later changes to the list do not affect the
        /// result. An empty list gives an empty array, not null.
        /// </summary>
        internal static string[] ProcessFunction(System.Collections.Generic.List<string> e)
        {
            return e.ToArray();
        }
        protected internal static readonly DriveConverter lastName;
    }
    internal sealed class DriveResolverConditionAttribute
    {
        internal static readonly DriveResolverConditionAttribute lastName;
        protected internal static readonly DriveResolverConditionAttribute nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol below both store o in ConnectionId; they are
        /// interchangeable.
        /// </summary>
        internal static void ProcessFunction(AddinContext e, long o)
        {
            e.ConnectionId = o;
        }

        internal static void QuoteSymbol(AddinContext e, long o)
        {
            e.ConnectionId = o;
        }
    }
    internal sealed class DriveFactoryConditionAttribute
    {
        /// <summary>
        /// Completes the task with o and throws InvalidOperationException if the source has already
        /// finished. Continuations registered on the task may run on this thread before SetResult
        /// returns, unless the source was created with
        /// TaskCreationOptions.RunContinuationsAsynchronously.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PartitionCollection> e, PartitionCollection o)
        {
            e.SetResult(o);
        }
        protected internal static readonly DriveFactoryConditionAttribute lastName;
    }
    internal sealed class DriveFactory
    {
        protected internal static readonly DriveFactory lastName;

        internal static byte[] ProcessFunction(OptionsProvider e)
        {
            return e.AdditionalInfo;
        }
    }
    internal sealed class DriveProvider
    {
        protected internal static readonly DriveProvider lastName;
    }
    internal sealed class DriveProviderConditionAttribute
    {
        internal static readonly DriveProviderConditionAttribute lastName;

        internal static void ProcessFunction(PluginHelper e, string o)
        {
            e.LanguageTag = o;
        }
    }
    internal sealed class DriveManager
    {
        protected internal static readonly DriveManager lastName;
        internal static bool ProcessFunction(DriveService e)
        {
            return e.IsLine;
        }
    }
    internal sealed class DriveManagerConditionAttribute
    {
        internal static readonly DriveManagerConditionAttribute lastName;

        internal static int ProcessFunction(NodeStream e)
        {
            return e.MaxBatchSize;
        }
    }
    internal sealed class DriveInfoConditionAttribute
    {
        internal static readonly DriveInfoConditionAttribute lastName;
    }
    internal sealed class DriveSite
    {
        internal static readonly DriveSite lastName;

        /// <summary>
        /// Overwrites the holder's Value. Anyone holding the same Int64Holder sees the new number
        /// afterwards.
        /// </summary>
        internal static void ProcessFunction(Int64Holder e, long o)
        {
            e.Value = o;
        }
    }
    internal sealed class DriveSiteConditionAttribute
    {
        protected internal static readonly DriveSiteConditionAttribute lastName;
    }
    internal sealed class DriveEventArgsConditionAttribute
    {
        protected internal static readonly DriveEventArgsConditionAttribute lastName;
    }
    internal sealed class DriveEventArgs
    {
        internal static void ProcessFunction(FunctionFactory e, string o)
        {
            e.ResponseTextContent = o;
        }
        protected internal static readonly DriveEventArgs lastName;
    }
    internal sealed class DriveContextConditionAttribute
    {
        /// <summary>
        /// Stores o as the pair's ValidPair; o may be another pair or e itself.
        /// DomainResolverConditionAttribute sets the separate Valid flag.
        /// </summary>
        internal static void ProcessFunction(CandidatePair e, CandidatePair o)
        {
            e.ValidPair = o;
        }
        protected internal static readonly DriveContextConditionAttribute lastName;
    }
    internal sealed class DriveScopeConditionAttribute
    {
        internal static int ProcessFunction(XmlFileService e)
        {
            return e.StreamIndex;
        }
        protected internal static readonly DriveScopeConditionAttribute lastName;
    }
    internal sealed class DriveLayoutConditionAttribute
    {
        internal static void ProcessFunction(TurnServer e, string o)
        {
            e.Realm = o;
        }
        internal static readonly DriveLayoutConditionAttribute lastName;
    }
    internal sealed class DriveLoaderConditionAttribute
    {
        protected internal static readonly DriveLoaderConditionAttribute lastName;
        internal static bool ProcessFunction(PaneDesigner e)
        {
            return e.OfferDtls;
        }
    }
    internal sealed class DriveLoaderActionInfo
    {
        /// <summary>
        /// Mutable static field holding a list reference. Every reader shares the same list, so
        /// items added through one reference are seen by all, and nothing here synchronizes access.
        /// </summary>
        internal static System.Collections.Generic.List<EmulatedDatagram> lastName;
    }
    internal sealed class DriveSettings
    {
        internal static readonly DriveSettings lastName;

        /// <summary>
        /// Returns o when e is null, e when o is null, and null when both are. Otherwise it returns
        /// a new delegate whose invocation list is e's handlers followed by o's, so calling it runs
        /// e first. Neither input is changed, and delegates of different types throw
        /// ArgumentException.
        /// </summary>
        internal static System.Delegate ProcessFunction(System.Delegate e, System.Delegate o) { return System.Delegate.Combine(e, o); }
    }
    internal sealed class DriveSettingsConditionAttribute
    {
        internal static readonly DriveSettingsConditionAttribute lastName;

        internal static void ProcessFunction(GroupFactory e, System.Uri o)
        {
            e.Uri = o;
        }
    }
    internal sealed class DriveOptions
    {
        internal static readonly DriveOptions lastName;

        internal static void ProcessFunction(PathAttribute e, SctpParameter[] o)
        {
            e.Addresses = o;
        }
    }
    internal sealed class DriveOptionsConditionAttribute
    {
        /// <summary>
        /// Faults the task with o, so awaiting the task rethrows o. A null o throws
        /// ArgumentNullException, and completing an already finished source throws
        /// InvalidOperationException.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PluginDictionary> e, System.Exception o)
        {
            e.SetException(o);
        }
        protected internal static readonly DriveOptionsConditionAttribute lastName;
    }
    internal sealed class DriveStreamActionInfo
    {
        /// <summary>
        /// Mutable static slot for one RelayedCandidate, shared by all callers and overwritten by
        /// each assignment.
        /// </summary>
        internal static RelayedCandidate lastName;
    }
    internal sealed class DriveQueue
    {
        internal static readonly DriveQueue lastName;

        internal static bool ProcessFunction(System.Threading.WaitCallback e)
        {
            // Queues e to run later on a pool thread with a null state argument, and returns true
            // once it is queued. The callback runs on another thread after this returns, so its
            // exceptions never come back here; an unhandled one ends the process. A null e throws
            // ArgumentNullException.
            return System.Threading.ThreadPool.QueueUserWorkItem(e);
        }
    }
    internal sealed class DriveQueueConditionAttribute
    {
        internal static readonly DriveQueueConditionAttribute lastName;
    }
    internal sealed class DriveStreamConditionAttribute
    {
        protected internal static readonly DriveStreamConditionAttribute lastName;
        internal static readonly DriveStreamConditionAttribute nameHeader;

        /// <summary>
        /// Reads the DelaySinceLastSenderReport value that DomainConditionAttribute.QuoteSymbol
        /// writes.
        /// </summary>
        internal static long ProcessFunction(ControlInvoker e)
        {
            return e.DelaySinceLastSenderReport;
        }
    }
    internal sealed class DriveDictionaryConditionAttribute
    {
        protected internal static readonly DriveDictionaryConditionAttribute lastName;

        /// <summary>
        /// Appends the array's items at the end in array order. An empty array adds nothing, and a
        /// null array throws ArgumentNullException.
        /// </summary>
        internal static void ProcessFunction(List<StubResolver> e, StubResolver[] o)
        {
            e.AddRange(o);
        }
    }
    internal sealed class DriveDictionary
    {
        internal static readonly DriveDictionary lastName;
    }
    internal sealed class DriveDesigner
    {
        internal static readonly DriveDesigner lastName;
        /// <summary>
        /// Returns the current OnSendData value of the candidate without calling it.
        /// </summary>
        internal static BookmarkSet<byte[], TransportAddress, TransportAddress> ProcessFunction(TcpHostCandidate e)
        {
            return e.OnSendData;
        }
    }
    internal sealed class DriveDesignerConditionAttribute
    {
        protected internal static readonly DriveDesignerConditionAttribute lastName;

        internal static Callback<PublishSuccessArgs> ProcessFunction(PublishArgs e) { return e.OnSuccess; }
    }
    internal sealed class DriveEditorConditionAttribute
    {
        internal static readonly DriveEditorConditionAttribute lastName;
    }
    internal sealed class DriveEditor
    {
        internal static readonly DriveEditor lastName;
        /// <summary>
        /// Plain int assignment of StreamSequenceNumber; no wrap-around or range handling happens
        /// here.
        /// </summary>
        internal static void ProcessFunction(SctpDataChunk e, int o)
        {
            e.StreamSequenceNumber = o;
        }
    }

    internal sealed class Drive
    {
        /// <summary>
        /// The clients already subscribed, per channel, as the server lists them in the
        /// "subscribedClients" extension of the subscribe response.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, SubscribedClient[]> ProcessFunction(ImageScope e)
        {
            // The second argument builds an empty dictionary, and the third fills one entry per
            // JSON key with d[k] = ..., so a repeated key overwrites the earlier entry instead of
            // throwing. Each value goes through JsonTextSerializer.ProcessFunction to get a list
            // of element strings; when that gives null, an empty list is used, so the channel maps
            // to an empty array rather than null. ConvertAll then deserializes each element string
            // into a SubscribedClient using SignallingSerializer.byn and
            // SignallingSerializer.ProcessFunction, keeping the element order.
            return JsonTextSerializer.DeserializeObject<System.Collections.Generic.Dictionary<string, SubscribedClient[]>>(e.ClearClient("subscribedClients"),
                () => new System.Collections.Generic.Dictionary<string, SubscribedClient[]>(),
                (d, k, v) => d[k] = (JsonTextSerializer.ProcessFunction(v) ?? new System.Collections.Generic.List<string>()).ConvertAll(c => JsonTextSerializer.DeserializeObject<SubscribedClient>(c, SignallingSerializer.byn, SignallingSerializer.ProcessFunction)).ToArray());
        }
    }
}
