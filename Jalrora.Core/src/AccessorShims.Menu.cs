/*
 * Static one-step helpers covering collection creation and lookup, delegate invocation, task
 * completion, thread and disposal calls, and member reads and writes on the program's own types.
 * Each method performs exactly one operation on its arguments, or builds one new object, and
 * returns. Only MenuServiceConditionAttribute checks a delegate for null before invoking it. The
 * other invoking helpers throw NullReferenceException when handed null. The public MenuConverter
 * delegate is the type of the handler MenuScopeConditionAttribute reads off a MediaStream.
 * MenuItemScopeActionInfo.lastName is the only writable static here, and every other static field
 * is readonly and null.
 */
using System;

using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>
    /// Named Menu but declared in Jalrora.Core, so inside this namespace the name hides any
    /// other Menu type that a using directive brings in.
    /// </summary>
    internal sealed class Menu
    {
        /// <summary>
        /// Returns a new, empty dictionary with ordinal, case-sensitive keys. Value types stored in
        /// it are boxed as object.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, object> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, object>();
        }
        internal static readonly Menu lastName;
    }
    internal sealed class MenuAttribute
    {
        internal static readonly MenuAttribute lastName;

        /// <summary>
        /// e sets capacity, not count. With e = 4 the list still has Count 0 and just avoids
        /// regrowing until a fifth add. A negative e throws ArgumentOutOfRangeException.
        /// </summary>
        internal static System.Collections.Generic.List<string> ProcessFunction(int e)
        {
            return new System.Collections.Generic.List<string>(e);
        }
    }
    internal sealed class MenuAttributeConditionAttribute
    {
        internal static readonly MenuAttributeConditionAttribute lastName;
    }
    internal sealed class MenuCollection
    {
        protected internal static readonly MenuCollection lastName;
    }
    internal sealed class MenuCollectionConditionAttribute
    {
        protected internal static readonly MenuCollectionConditionAttribute lastName;

        /// <summary>
        /// ToArray copies, so the array is independent of later list changes. An empty list gives
        /// an empty array.
        /// </summary>
        internal static DeploymentTable[] ProcessFunction(System.Collections.Generic.List<DeploymentTable> e)
        {
            return e.ToArray();
        }
    }
    internal sealed class MenuConditionAttribute
    {
        internal static readonly MenuConditionAttribute lastName;
        protected internal static readonly MenuConditionAttribute nameHeader;
    }
    internal sealed class MenuContextConditionAttribute
    {
        /// <summary>
        /// Calls the callback with o on the calling thread. A null e throws.
        /// </summary>
        internal static void ProcessFunction(Callback<TurnRequestEventArgs> e, TurnRequestEventArgs o)
        {
            e(o);
        }
        protected internal static readonly MenuContextConditionAttribute lastName;
    }
    /// <summary>
    /// Takes no arguments and returns nothing. MediaStream.OnDTLSFinished is of this type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void MenuConverter();
    internal sealed class MenuConverterConditionAttribute
    {
        internal static readonly MenuConverterConditionAttribute lastName;
    }
    internal sealed class MenuDesigner
    {
        internal static readonly MenuDesigner lastName;

        /// <summary>
        /// Passes o to MaxDepth without checking its sign or size.
        /// </summary>
        internal static void ProcessFunction(JitterBuffer e, int o)
        {
            e.MaxDepth = o;
        }
    }
    internal sealed class MenuDesignerConditionAttribute
    {
        /// <summary>
        /// Returns the same Task object on every call for one source. The task completes only when
        /// something sets a result, exception or cancellation on e, for example
        /// MenuItemDesignerConditionAttribute's SetResult for its own type.
        /// </summary>
        internal static System.Threading.Tasks.Task<PartitionLayout> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PartitionLayout> e)
        {
            return e.Task;
        }
        protected internal static readonly MenuDesignerConditionAttribute lastName;
    }
    internal sealed class MenuDictionary
    {
        internal static readonly MenuDictionary lastName;
    }
    internal sealed class MenuDictionaryConditionAttribute
    {
        /// <summary>
        /// Returns ConnectArgs from the NetworkLayout. LineScopeConditionAttribute sets OnComplete
        /// on such an object.
        /// </summary>
        internal static ConnectArgs ProcessFunction(NetworkLayout e)
        {
            return e.ConnectArgs;
        }
        protected internal static readonly MenuDictionaryConditionAttribute lastName;
    }
    internal sealed class MenuEditor
    {
        internal static readonly MenuEditor lastName;
        /// <summary>
        /// Returns TurnUsername from the ResourceInvoker.
        /// </summary>
        internal static string ProcessFunction(ResourceInvoker e)
        {
            return e.TurnUsername;
        }
    }
    internal sealed class MenuEditorConditionAttribute
    {
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so each copy keeps its own position. It starts
        /// before the first item. If the list changes, the next MoveNext throws
        /// InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.List<UnbindArgs>.Enumerator ProcessFunction(System.Collections.Generic.List<UnbindArgs> e)
        {
            return e.GetEnumerator();
        }
        protected internal static readonly MenuEditorConditionAttribute lastName;
    }
    internal sealed class MenuEventArgs
    {
        protected internal static readonly MenuEventArgs lastName;
    }
    internal sealed class MenuEventArgsConditionAttribute
    {
        internal static readonly MenuEventArgsConditionAttribute lastName;
    }
    internal sealed class MenuFactory
    {
        internal static readonly MenuFactory lastName;
    }
    internal sealed class MenuFactoryConditionAttribute
    {
        internal static readonly MenuFactoryConditionAttribute lastName;
    }
    internal sealed class MenuHelperConditionAttribute
    {
        protected internal static readonly MenuHelperConditionAttribute lastName;
    }
    internal sealed class MenuInfo
    {
        internal static readonly MenuInfo lastName;
        /// <summary>
        /// Sets TSN on the data chunk to the long o.
        /// </summary>
        internal static void ProcessFunction(SctpDataChunk e, long o)
        {
            e.TSN = o;
        }
    }
    internal sealed class MenuInfoConditionAttribute
    {
        protected internal static readonly MenuInfoConditionAttribute lastName;
    }
    internal sealed class MenuInvoker
    {
        internal static readonly MenuInvoker lastName;

        /// <summary>
        /// Writes o into InitiateTag on the INIT ACK chunk.
        /// </summary>
        internal static void ProcessFunction(SctpInitAckChunk e, long o)
        {
            e.InitiateTag = o;
        }
    }
    internal sealed class MenuItem
    {
        protected internal static readonly MenuItem lastName;

        /// <summary>
        /// With true, the thread no longer keeps the process alive at exit. Changing it on a thread
        /// that has already ended throws ThreadStateException.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Thread e, bool o)
        {
            e.IsBackground = o;
        }
    }
    internal sealed class MenuItemAttribute
    {
        protected internal static readonly MenuItemAttribute lastName;
        /// <summary>
        /// Calls Dispose through the interface, so any IDisposable works. A null e throws
        /// NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(System.IDisposable e)
        {
            e.Dispose();
        }
    }
    internal sealed class MenuItemAttributeConditionAttribute
    {
        internal static readonly MenuItemAttributeConditionAttribute lastName;

        /// <summary>
        /// Reads NetworkType. MenuResolverConditionAttribute writes the same member.
        /// </summary>
        internal static string ProcessFunction(ReferenceEditor e)
        {
            return e.NetworkType;
        }
    }
    internal sealed class MenuItemCollection
    {
        protected internal static readonly MenuItemCollection lastName;
        /// <summary>
        /// Returns OnFailure as stored.
        /// </summary>
        internal static Callback<ViewStream> ProcessFunction(TextFileSerializer e)
        {
            return e.OnFailure;
        }
    }
    internal sealed class MenuItemCollectionConditionAttribute
    {
        internal static readonly MenuItemCollectionConditionAttribute lastName;
    }
    internal sealed class MenuItemConditionAttribute
    {
        protected internal static readonly MenuItemConditionAttribute lastName;
    }
    internal sealed class MenuItemContext
    {
        protected internal static readonly MenuItemContext lastName;

        /// <summary>
        /// Invokes the callback with o. A null e throws.
        /// </summary>
        internal static void ProcessFunction(Callback<SolutionLoader> e, SolutionLoader o)
        {
            e(o);
        }
    }
    internal sealed class MenuItemContextConditionAttribute
    {
        protected internal static readonly MenuItemContextConditionAttribute lastName;

        /// <summary>
        /// Valid indexes run from 0 to Count − 1. For example, with three items o = 3 throws
        /// ArgumentOutOfRangeException, and so does any negative o.
        /// </summary>
        internal static ResourceEditor ProcessFunction(System.Collections.Generic.List<ResourceEditor> e, int o)
        {
            return e[o];
        }
    }
    internal sealed class MenuItemConverterConditionAttribute
    {
        /// <summary>
        /// Returns a new, empty list of media streams on every call.
        /// </summary>
        internal static System.Collections.Generic.List<MediaStream> ProcessFunction()
        {
            return new System.Collections.Generic.List<MediaStream>();
        }
        internal static readonly MenuItemConverterConditionAttribute lastName;
    }
    internal sealed class MenuItemDesigner
    {
        internal static readonly MenuItemDesigner lastName;

        /// <summary>
        /// Assigns the parameter array o to Parameters.
        /// </summary>
        internal static void ProcessFunction(ConditionInvoker e, SctpParameter[] o)
        {
            e.Parameters = o;
        }
    }
    internal sealed class MenuItemDesignerConditionAttribute
    {
        /// <summary>
        /// Completes e's task with o. A second completion of the same source throws
        /// InvalidOperationException. Continuations may run inline on this thread before the method
        /// returns.
        /// </summary>
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<EmulatorSite> e, EmulatorSite o)
        {
            e.SetResult(o);
        }
        protected internal static readonly MenuItemDesignerConditionAttribute lastName;
    }
    internal sealed class MenuItemDictionary
    {
        protected internal static readonly MenuItemDictionary lastName;

        /// <summary>
        /// Sets TargetStream on a StreamDictionary. ImageLayout does the same on a GroupList.
        /// </summary>
        internal static void ProcessFunction(StreamDictionary e, PaneDesigner o)
        {
            e.TargetStream = o;
        }
    }
    internal sealed class MenuItemDictionaryConditionAttribute
    {
        protected internal static readonly MenuItemDictionaryConditionAttribute lastName;
    }
    internal sealed class MenuItemEditor
    {
        internal static readonly MenuItemEditor lastName;
        /// <summary>
        /// Returns MinVersion. MenuItemHelperConditionAttribute reads DtlsServerMaxVersion, which
        /// is of the same ConfigType.
        /// </summary>
        internal static ConfigType ProcessFunction(FunctionOptions e)
        {
            return e.MinVersion;
        }
    }
    internal sealed class MenuItemEditorConditionAttribute
    {
        /// <summary>
        /// Replaces OnReceive with o.
        /// </summary>
        internal static void ProcessFunction(NetworkStack e, Callback<TextFileType> o)
        {
            e.OnReceive = o;
        }
        protected internal static readonly MenuItemEditorConditionAttribute lastName;
    }
    internal sealed class MenuItemEventArgs
    {
        protected internal static readonly MenuItemEventArgs lastName;

        /// <summary>
        /// Sets the IsLine flag on the DriveService.
        /// </summary>
        internal static void ProcessFunction(DriveService e, bool o)
        {
            e.IsLine = o;
        }
    }
    internal sealed class MenuItemEventArgsConditionAttribute
    {
        /// <summary>
        /// Returns a new source created with default options, so continuations may run
        /// synchronously on whichever thread completes it. It must be completed exactly once.
        /// </summary>
        internal static System.Threading.Tasks.TaskCompletionSource<TemplateSettings> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<TemplateSettings>();
        }
        internal static readonly MenuItemEventArgsConditionAttribute lastName;
    }
    internal sealed class MenuItemFactory
    {
        /// <summary>
        /// An int's hash code is its own value, so 42 gives 42 and −1 gives −1. The ref does not
        /// change e.
        /// </summary>
        internal static int ProcessFunction(ref int e)
        {
            return e.GetHashCode();
        }
        internal static readonly MenuItemFactory lastName;
    }
    internal sealed class MenuItemFactoryConditionAttribute
    {
        protected internal static readonly MenuItemFactoryConditionAttribute lastName;

        /// <summary>
        /// Returns the list stored under o itself, not a copy, so edits to it show up in e. A
        /// missing o throws KeyNotFoundException.
        /// </summary>
        internal static System.Collections.Generic.List<QueuedRequest> ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>> e, string o) { return e[o]; }
    }
    internal sealed class MenuItemHelper
    {
        internal static readonly MenuItemHelper lastName;
    }
    internal sealed class MenuItemHelperConditionAttribute
    {
        internal static readonly MenuItemHelperConditionAttribute lastName;

        /// <summary>
        /// Returns DtlsServerMaxVersion from the MediaStream.
        /// </summary>
        internal static ConfigType ProcessFunction(MediaStream e)
        {
            return e.DtlsServerMaxVersion;
        }
    }
    internal sealed class MenuItemInfo
    {
        protected internal static readonly MenuItemInfo lastName;
    }
    internal sealed class MenuItemInfoConditionAttribute
    {
        internal static readonly MenuItemInfoConditionAttribute lastName;
        protected internal static readonly MenuItemInfoConditionAttribute nameHeader;
        /// <summary>
        /// ProcessFunction and QuoteSymbol both assign o to ExtensionValue.
        /// </summary>
        internal static void ProcessFunction(SelectionToken e, byte[] o)
        {
            e.ExtensionValue = o;
        }
        internal static void QuoteSymbol(SelectionToken e, byte[] o)
        {
            e.ExtensionValue = o;
        }
    }
    internal sealed class MenuItemInvoker
    {
        protected internal static readonly MenuItemInvoker lastName;
        /// <summary>
        /// Returns PeerState typed as object, so the caller casts it to whatever it expects.
        /// </summary>
        internal static object ProcessFunction(ConferenceLink e)
        {
            return e.PeerState;
        }
    }
    internal sealed class MenuItemInvokerConditionAttribute
    {
        protected internal static readonly MenuItemInvokerConditionAttribute lastName;
    }
    internal sealed class MenuItemLayoutConditionAttribute
    {
        internal static readonly MenuItemLayoutConditionAttribute lastName;
        protected internal static readonly MenuItemLayoutConditionAttribute nameHeader;
    }
    internal sealed class MenuItemList
    {
        protected internal static readonly MenuItemList lastName;
        /// <summary>
        /// Returns ProtectionProfiles from BouncyCastle's UseSrtpData as an int array.
        /// </summary>
        internal static int[] ProcessFunction(Org.BouncyCastle.Crypto.Tls.UseSrtpData e)
        {
            return e.ProtectionProfiles;
        }
    }
    internal sealed class MenuItemListConditionAttribute
    {
        /// <summary>
        /// Returns Synchronous as a nullable bool. null is a third state, separate from false, and
        /// reading .Value on it would throw.
        /// </summary>
        internal static bool? ProcessFunction(ClientMethodArgs e)
        {
            return e.Synchronous;
        }
        protected internal static readonly MenuItemListConditionAttribute lastName;
    }
    internal sealed class MenuItemLoader
    {
        internal static readonly MenuItemLoader lastName;
        protected internal static readonly MenuItemLoader nameHeader;

        /// <summary>
        /// Returns ComponentId of the candidate.
        /// </summary>
        internal static int QuoteSymbol(IceCandidate e)
        {
            return e.ComponentId;
        }
    }
    internal sealed class MenuItemLoaderConditionAttribute
    {
        protected internal static readonly MenuItemLoaderConditionAttribute lastName;

        /// <summary>
        /// Returns OnStreamFailure from the ConnectArgs.
        /// </summary>
        internal static Callback<FunctionScope> ProcessFunction(ConnectArgs e) { return e.OnStreamFailure; }
    }
    internal sealed class MenuItemManager
    {
        protected internal static readonly MenuItemManager lastName;
        /// <summary>
        /// Returns Exception from the ActivitySerializer.
        /// </summary>
        internal static System.Exception ProcessFunction(ActivitySerializer e)
        {
            return e.Exception;
        }
    }
    internal sealed class MenuItemManagerConditionAttribute
    {
        /// <summary>
        /// A struct enumerator over the keys, which come in no guaranteed order. Changing the
        /// dictionary makes the next MoveNext throw InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection e)
        {
            return e.GetEnumerator();
        }
        protected internal static readonly MenuItemManagerConditionAttribute lastName;
    }
    internal sealed class MenuItemOptions
    {
        /// <summary>
        /// Passes o to Port without checking the 0 to 65535 range.
        /// </summary>
        internal static void ProcessFunction(TransportAddress e, int o)
        {
            e.Port = o;
        }
        internal static readonly MenuItemOptions lastName;
    }
    internal sealed class MenuItemOptionsConditionAttribute
    {
        protected internal static readonly MenuItemOptionsConditionAttribute lastName;

        /// <summary>
        /// Returns Interval as a nullable int, so a missing value comes back as null rather than 0.
        /// </summary>
        internal static int? ProcessFunction(VALMEBEX.WebSync.BaseAdvice e) { return e.Interval; }
    }
    internal sealed class MenuItemProviderConditionAttribute
    {
        /// <summary>
        /// Returns the MediaStreams array.
        /// </summary>
        internal static MediaStream[] ProcessFunction(AspectDesigner e)
        {
            return e.MediaStreams;
        }
        protected internal static readonly MenuItemProviderConditionAttribute lastName;
    }
    internal sealed class MenuItemQueue
    {
        internal static readonly MenuItemQueue lastName;
    }
    internal sealed class MenuItemQueueConditionAttribute
    {
        internal static readonly MenuItemQueueConditionAttribute lastName;
    }
    internal sealed class MenuItemResolver
    {
        protected internal static readonly MenuItemResolver lastName;
        /// <summary>
        /// Invokes the callback with o. A null e throws.
        /// </summary>
        internal static void ProcessFunction(Callback<AssistantLoader> e, AssistantLoader o)
        {
            e(o);
        }
    }
    internal sealed class MenuItemResolverConditionAttribute
    {
        protected internal static readonly MenuItemResolverConditionAttribute lastName;
        /// <summary>
        /// Writes the long o into TieBreaker.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, long o)
        {
            e.TieBreaker = o;
        }
    }
    internal sealed class MenuItemScopeActionInfo
    {
        /// <summary>
        /// The only writable static in this part. It starts null.
        /// </summary>
        internal static TextFileList lastName;
    }
    internal sealed class MenuItemScopeConditionAttribute
    {
        internal static readonly MenuItemScopeConditionAttribute lastName;
    }
    internal sealed class MenuItemSerializer
    {
        internal static readonly MenuItemSerializer lastName;

        /// <summary>
        /// Copies r bytes from e starting at o into p starting at q. For example, o = 2, q = 0 and
        /// r = 4 copy e[2] through e[5] into p[0] through p[3]. Because both arrays are byte
        /// arrays, byte offsets equal element indexes. A range past either array throws
        /// ArgumentException.
        /// </summary>
        internal static void ProcessFunction(byte[] e, int o, byte[] p, int q, int r)
        {
            Buffer.BlockCopy(e, o, p, q, r);
        }
    }
    internal sealed class MenuItemSerializerConditionAttribute
    {
        protected internal static readonly MenuItemSerializerConditionAttribute lastName;
    }
    internal sealed class MenuItemService
    {
        protected internal static readonly MenuItemService lastName;
        /// <summary>
        /// Calls the delegate with all three arguments. A null e throws NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(BookmarkSet<StunMessage, IceCandidate, TransportAddress> e, StunMessage o, IceCandidate p, TransportAddress q)
        {
            e(o, p, q);
        }
    }
    internal sealed class MenuItemServiceConditionAttribute
    {
        protected internal static readonly MenuItemServiceConditionAttribute lastName;

        /// <summary>
        /// Returns OnComplete from the NotifyArgs.
        /// </summary>
        internal static Callback<EditorTree> ProcessFunction(NotifyArgs e) { return e.OnComplete; }
    }
    internal sealed class MenuItemSet
    {
        internal static readonly MenuItemSet lastName;
        protected internal static readonly MenuItemSet nameHeader;
    }
    internal sealed class MenuItemSetConditionAttribute
    {
        internal static readonly MenuItemSetConditionAttribute lastName;
        protected internal static readonly MenuItemSetConditionAttribute nameHeader;
    }
    internal sealed class MenuItemSettings
    {
        protected internal static readonly MenuItemSettings lastName;

        /// <summary>
        /// Returns how many entries the dictionary holds, which is 0 for an empty one.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, string> e)
        {
            return e.Count;
        }
    }
    internal sealed class MenuItemSettingsConditionAttribute
    {
        protected internal static readonly MenuItemSettingsConditionAttribute lastName;
    }
    internal sealed class MenuItemSite
    {
        protected internal static readonly MenuItemSite lastName;

        /// <summary>
        /// Returns OnSuccess from an OptionsAttribute. MemoryLoader reads OnComplete from the same
        /// type.
        /// </summary>
        internal static Callback<ConnectionInfo> ProcessFunction(OptionsAttribute e)
        {
            return e.OnSuccess;
        }
    }
    internal sealed class MenuItemSiteConditionAttribute
    {
        protected internal static readonly MenuItemSiteConditionAttribute lastName;

        /// <summary>
        /// Sets HostCandidate on a NetworkStream.
        /// </summary>
        internal static void ProcessFunction(NetworkStream e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
    internal sealed class MenuItemStack
    {
        protected internal static readonly MenuItemStack lastName;

        /// <summary>
        /// Returns GapAckBlockEnd. LineTableConditionAttribute writes GapAckBlockStart on the same
        /// type.
        /// </summary>
        internal static int ProcessFunction(SctpGapAckBlock e)
        {
            return e.GapAckBlockEnd;
        }
    }
    internal sealed class MenuItemStackConditionAttribute
    {
        /// <summary>
        /// Adds or replaces the inner handler dictionary under o. ImageTableConditionAttribute then
        /// fills such inner dictionaries one handler at a time.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>> e, string o, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>> p)
        {
            e[o] = p;
        }
        protected internal static readonly MenuItemStackConditionAttribute lastName;
    }
    internal sealed class MenuItemStream
    {
        protected internal static readonly MenuItemStream lastName;

        /// <summary>
        /// Returns ITSN from the INIT chunk as a long.
        /// </summary>
        internal static long ProcessFunction(SctpInitChunk e)
        {
            return e.ITSN;
        }
    }
    internal sealed class MenuItemStreamConditionAttribute
    {
        internal static readonly MenuItemStreamConditionAttribute lastName;

        /// <summary>
        /// Sets IsDisconnecting on the SignallingClient to o.
        /// </summary>
        internal static void ProcessFunction(SignallingClient e, bool o) { e.IsDisconnecting = o; }
    }
    internal sealed class MenuItemTableConditionAttribute
    {
        protected internal static readonly MenuItemTableConditionAttribute lastName;
        /// <summary>
        /// Assigns o to Candidate.
        /// </summary>
        internal static void ProcessFunction(BuilderSet e, BuilderCollection o)
        {
            e.Candidate = o;
        }
    }
    internal sealed class MenuItemTokenConditionAttribute
    {
        internal static readonly MenuItemTokenConditionAttribute lastName;

        /// <summary>
        /// Returns the OnData delegate, which takes a byte array, a TransportAddress, a bool and an
        /// int.
        /// </summary>
        internal static NodeAttribute<byte[], TransportAddress, bool, int> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnData;
        }
    }
    internal sealed class MenuItemTree
    {
        internal static readonly MenuItemTree lastName;
        /// <summary>
        /// Returns MediaSourceSynchronizationSource as a long.
        /// </summary>
        internal static long ProcessFunction(TreeNodeToken e)
        {
            return e.MediaSourceSynchronizationSource;
        }
    }
    internal sealed class MenuItemTreeConditionAttribute
    {
        /// <summary>
        /// Returns a new, uncompleted source each call. Its task finishes only when the source is
        /// completed.
        /// </summary>
        internal static System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs>();
        }
        internal static readonly MenuItemTreeConditionAttribute lastName;
    }
    internal sealed class MenuItemType
    {
        protected internal static readonly MenuItemType lastName;

        /// <summary>
        /// Returns OnSuccess from a NetworkCollection. LineStack reads OnComplete from the same
        /// type.
        /// </summary>
        internal static Callback<ControlCollection> ProcessFunction(NetworkCollection e)
        {
            return e.OnSuccess;
        }
    }
    internal sealed class MenuItemTypeConditionAttribute
    {
        protected internal static readonly MenuItemTypeConditionAttribute lastName;
    }
    internal sealed class MenuLayoutConditionAttribute
    {
        /// <summary>
        /// Returns MediaIndex from the ActionToken.
        /// </summary>
        internal static int ProcessFunction(ActionToken e)
        {
            return e.MediaIndex;
        }
        protected internal static readonly MenuLayoutConditionAttribute lastName;
    }
    internal sealed class MenuList
    {
        /// <summary>
        /// Returns Value from the XmlFileAttribute.
        /// </summary>
        internal static string ProcessFunction(XmlFileAttribute e)
        {
            return e.Value;
        }
        protected internal static readonly MenuList lastName;
    }
    internal sealed class MenuListConditionAttribute
    {
        /// <summary>
        /// Only QuoteSymbol is declared here. It stores the nullable Guid o, which may be null, in
        /// ClientId.
        /// </summary>
        internal static void QuoteSymbol(PublishingClient e, System.Guid? o)
        {
            e.ClientId = o;
        }
        internal static readonly MenuListConditionAttribute lastName;
        protected internal static readonly MenuListConditionAttribute nameHeader;
    }
    internal sealed class MenuLoaderConditionAttribute
    {
        internal static readonly MenuLoaderConditionAttribute lastName;
    }
    internal sealed class MenuManager
    {
        protected internal static readonly MenuManager lastName;

        /// <summary>
        /// Invokes the callback with o. A null e throws.
        /// </summary>
        internal static void ProcessFunction(Callback<ImageInvoker> e, ImageInvoker o)
        {
            e(o);
        }
    }
    internal sealed class MenuManagerConditionAttribute
    {
        /// <summary>
        /// ProcessFunction and QuoteSymbol both return the Responses set through
        /// LineQueueConditionAttribute.
        /// </summary>
        internal static VALMEBEX.WebSync.Message[] ProcessFunction(RequestResult e)
        {
            return e.Responses;
        }

        internal static VALMEBEX.WebSync.Message[] QuoteSymbol(RequestResult e)
        {
            return e.Responses;
        }
        internal static readonly MenuManagerConditionAttribute lastName;
        protected internal static readonly MenuManagerConditionAttribute nameHeader;
    }
    internal sealed class MenuOptions
    {
        protected internal static readonly MenuOptions lastName;
    }
    internal sealed class MenuOptionsConditionAttribute
    {
        internal static readonly MenuOptionsConditionAttribute lastName;
    }
    internal sealed class MenuProvider
    {
        protected internal static readonly MenuProvider lastName;

        /// <summary>
        /// Passes o to Timeout without checking its sign.
        /// </summary>
        internal static void ProcessFunction(PageEditor e, int o)
        {
            e.Timeout = o;
        }
    }
    internal sealed class MenuProviderConditionAttribute
    {
        internal static readonly MenuProviderConditionAttribute lastName;
        /// <summary>
        /// Sets ServerAddress on the relayed candidate to o.
        /// </summary>
        internal static void ProcessFunction(RelayedCandidate e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
    internal sealed class MenuQueueConditionAttribute
    {
        protected internal static readonly MenuQueueConditionAttribute lastName;
        /// <summary>
        /// Returns OfferAnswer as an AddinTable. ImageEventArgs and MemoryTypeConditionAttribute
        /// read SdpMessage and TieBreaker from this type.
        /// </summary>
        internal static AddinTable ProcessFunction(DeviceSite e)
        {
            return e.OfferAnswer;
        }
    }
    internal sealed class MenuResolver
    {
        internal static readonly MenuResolver lastName;
    }
    internal sealed class MenuResolverConditionAttribute
    {
        internal static readonly MenuResolverConditionAttribute lastName;
        protected internal static readonly MenuResolverConditionAttribute nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol both write NetworkType.
        /// MenuItemAttributeConditionAttribute reads it back.
        /// </summary>
        internal static void ProcessFunction(ReferenceEditor e, string o)
        {
            e.NetworkType = o;
        }

        internal static void QuoteSymbol(ReferenceEditor e, string o)
        {
            e.NetworkType = o;
        }
    }
    internal sealed class MenuScope
    {
        internal static readonly MenuScope lastName;
    }
    internal sealed class MenuScopeConditionAttribute
    {
        internal static readonly MenuScopeConditionAttribute lastName;

        /// <summary>
        /// Returns OnDTLSFinished without calling it. Its type is the MenuConverter delegate.
        /// </summary>
        internal static MenuConverter ProcessFunction(MediaStream e)
        {
            return e.OnDTLSFinished;
        }
    }
    internal sealed class MenuSerializerConditionAttribute
    {
        internal static readonly MenuSerializerConditionAttribute lastName;

        /// <summary>
        /// Assigns o to SCTPDynamicAddressReconfigurationParameters.
        /// </summary>
        internal static void ProcessFunction(SctpInitAckChunk e, EditorLoader o)
        {
            e.SCTPDynamicAddressReconfigurationParameters = o;
        }
    }
    internal sealed class MenuService
    {
        protected internal static readonly MenuService lastName;
    }
    internal sealed class MenuServiceConditionAttribute
    {
        protected internal static readonly MenuServiceConditionAttribute lastName;

        /// <summary>
        /// Raises the RTP packet event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(BitmapToken<RtpPacket, IceCandidate, TransportAddress, PackageHelper, MediaStream> e, RtpPacket o, IceCandidate p, TransportAddress q, PackageHelper r, MediaStream s)
        {
            // e is a parameter, so its value cannot change between this test and the call. If a
            // handler throws, the exception propagates, and any later handlers in a multicast list
            // do not run.
            if (e != null)
            {
                e(o, p, q, r, s);
            }
        }
    }
    internal sealed class MenuSet
    {
        /// <summary>
        /// Assigns the header collection o to ResponseHeaders.
        /// </summary>
        internal static void ProcessFunction(FunctionFactory e, System.Collections.Specialized.NameValueCollection o)
        {
            e.ResponseHeaders = o;
        }
        protected internal static readonly MenuSet lastName;
    }
    internal sealed class MenuSetConditionAttribute
    {
        internal static readonly MenuSetConditionAttribute lastName;
        /// <summary>
        /// Returns SuppressPrivateCandidates from the IceComponent.
        /// </summary>
        internal static bool ProcessFunction(IceComponent e)
        {
            return e.SuppressPrivateCandidates;
        }
    }
    internal sealed class MenuSettings
    {
        protected internal static readonly MenuSettings lastName;

        /// <summary>
        /// Returns the SocketError enum value. Testing this code is more reliable than parsing the
        /// exception's message text.
        /// </summary>
        internal static System.Net.Sockets.SocketError ProcessFunction(System.Net.Sockets.SocketException e)
        {
            return e.SocketErrorCode;
        }
    }
    internal sealed class MenuSettingsConditionAttribute
    {
        protected internal static readonly MenuSettingsConditionAttribute lastName;
    }
    internal sealed class MenuSiteConditionAttribute
    {
        internal static readonly MenuSiteConditionAttribute lastName;
    }
    internal sealed class MenuStackConditionAttribute
    {
        internal static readonly MenuStackConditionAttribute lastName;
        protected internal static readonly MenuStackConditionAttribute nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol both set MaxMessageSize to o.
        /// </summary>
        internal static void ProcessFunction(PaneDictionary e, long o)
        {
            e.MaxMessageSize = o;
        }

        internal static void QuoteSymbol(PaneDictionary e, long o)
        {
            e.MaxMessageSize = o;
        }
    }
    internal sealed class MenuStream
    {
        internal static readonly MenuStream lastName;
        /// <summary>
        /// Returns Certificate from the EmulatorInvoker.
        /// </summary>
        internal static SelfSignedCertificate ProcessFunction(EmulatorInvoker e)
        {
            return e.Certificate;
        }
    }
    internal sealed class MenuStreamConditionAttribute
    {
        protected internal static readonly MenuStreamConditionAttribute lastName;
        /// <summary>
        /// Removes the first device equal to o. Returns false and leaves the list unchanged when o
        /// isn't present.
        /// </summary>
        internal static bool ProcessFunction(List<EmulatedDevice> e, EmulatedDevice o)
        {
            return e.Remove(o);
        }
    }
    internal sealed class MenuTableConditionAttribute
    {
        internal static readonly MenuTableConditionAttribute lastName;

        /// <summary>
        /// Returns OnSendData, whose type is the same BookmarkSet form that MenuItemService
        /// invokes.
        /// </summary>
        internal static BookmarkSet<byte[], TransportAddress, TransportAddress> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnSendData;
        }
    }
}
