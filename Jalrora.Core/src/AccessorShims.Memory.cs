/*
 * Static one-step helpers, plus two declarations that shape name lookup here: the MemoryToken
 * delegate and a MemoryStream class that hides System.IO.MemoryStream. Each method reads, assigns,
 * appends, converts, disposes or builds exactly one thing. MemoryTable.ProcessFunction reads the
 * system clock, and every other method works only on its arguments. The using System inside the
 * namespace is what lets DateTime and Exception-free framework names resolve there. The three
 * ActionInfo fields are writable statics starting at null, and every self-typed readonly field
 * stays null.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    using System;

    internal sealed class Memory
    {
        internal static readonly Memory lastName;
        /// <summary>
        /// Returns RemoteFingerprintAlgorithm. MenuStream.ProcessFunction reads Certificate from
        /// the same EmulatorInvoker type.
        /// </summary>
        internal static string ProcessFunction(EmulatorInvoker e)
        {
            return e.RemoteFingerprintAlgorithm;
        }
    }
    internal sealed class MemoryAttributeActionInfo
    {
        /// <summary>
        /// A writable static, null until other code assigns it.
        /// </summary>
        internal static XmlFileInfo lastName;
    }
    internal sealed class MemoryAttributeConditionAttribute
    {
        protected internal static readonly MemoryAttributeConditionAttribute lastName;
    }
    internal sealed class MemoryCollection
    {
        protected internal static readonly MemoryCollection lastName;
        /// <summary>
        /// Returns the Chunks array of the packet.
        /// </summary>
        internal static SctpChunk[] ProcessFunction(SctpPacket e)
        {
            return e.Chunks;
        }
    }
    internal sealed class MemoryCollectionConditionAttribute
    {
        protected internal static readonly MemoryCollectionConditionAttribute lastName;

        /// <summary>
        /// Appends o at the end of the list. Duplicates are kept, and
        /// MemoryEditorConditionAttribute reports the resulting Count.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Message> e, VALMEBEX.WebSync.Message o) { e.Add(o); }
    }
    internal sealed class MemoryConditionAttribute
    {
        internal static readonly MemoryConditionAttribute lastName;
    }
    internal sealed class MemoryContext
    {
        /// <summary>
        /// Sets the entry for o, adding it or replacing the existing one.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, ActionCollection> e, string o, ActionCollection p)
        {
            e[o] = p;
        }
        protected internal static readonly MemoryContext lastName;
    }
    internal sealed class MemoryContextConditionAttribute
    {
        internal static readonly MemoryContextConditionAttribute lastName;
    }
    internal sealed class MemoryConverterActionInfo
    {
        /// <summary>
        /// Must stay fully qualified. This namespace declares its own MemoryStream class, so an
        /// unqualified MemoryStream here would resolve to Jalrora.Core.MemoryStream and not the
        /// System.IO type.
        /// </summary>
        internal static System.IO.MemoryStream lastName;
    }
    internal sealed class MemoryConverterConditionAttribute
    {
        internal static readonly MemoryConverterConditionAttribute lastName;
        protected internal static readonly MemoryConverterConditionAttribute nameHeader;

        /// <summary>
        /// ProcessFunction and QuoteSymbol both set Direction to o.
        /// </summary>
        internal static void ProcessFunction(PaneDesigner e, MediaDirection o)
        {
            e.Direction = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, MediaDirection o)
        {
            e.Direction = o;
        }
    }
    internal sealed class MemoryDesigner
    {
        protected internal static readonly MemoryDesigner lastName;
    }
    internal sealed class MemoryDesignerConditionAttribute
    {
        internal static readonly MemoryDesignerConditionAttribute lastName;
        /// <summary>
        /// Sets VirtualSocket on the ToolbarResolver to o.
        /// </summary>
        internal static void ProcessFunction(ToolbarResolver e, VirtualUdpSocket o)
        {
            e.VirtualSocket = o;
        }
    }
    internal sealed class MemoryDictionary
    {
        internal static readonly MemoryDictionary lastName;
        /// <summary>
        /// The type is spelled out in full for the reason given on Jalrora.Core.MemoryStream. The
        /// new stream is empty, can grow, and starts at position 0. Disposing it is up to the
        /// caller.
        /// </summary>
        internal static System.IO.MemoryStream ProcessFunction()
        {
            return new System.IO.MemoryStream();
        }
    }
    internal sealed class MemoryDictionaryConditionAttribute
    {
        internal static readonly MemoryDictionaryConditionAttribute lastName;
    }
    internal sealed class MemoryEditor
    {
        protected internal static readonly MemoryEditor lastName;

        /// <summary>
        /// Returns the OnFailure delegate.
        /// </summary>
        internal static Callback<TemplateOptions> ProcessFunction(ActivityHelper e)
        {
            return e.OnFailure;
        }
    }
    internal sealed class MemoryEditorConditionAttribute
    {
        protected internal static readonly MemoryEditorConditionAttribute lastName;

        /// <summary>
        /// Returns the number of messages currently in the list, which is 0 for an empty list.
        /// </summary>
        internal static int ProcessFunction(System.Collections.Generic.List<VALMEBEX.WebSync.Message> e) { return e.Count; }
    }
    internal sealed class MemoryEventArgs
    {
        internal static readonly MemoryEventArgs lastName;

        /// <summary>
        /// Unwraps the value; an empty nullable throws InvalidOperationException.
        /// </summary>
        internal static float ProcessFunction(ref float? e)
        {
            return e.Value;
        }
    }
    internal sealed class MemoryEventArgsConditionAttribute
    {
        internal static readonly MemoryEventArgsConditionAttribute lastName;

        /// <summary>
        /// Returns the Completed flag of the MediaStream.
        /// </summary>
        internal static bool ProcessFunction(MediaStream e)
        {
            return e.Completed;
        }
    }
    internal sealed class MemoryFactory
    {
        protected internal static readonly MemoryFactory lastName;
    }
    internal sealed class MemoryFactoryConditionAttribute
    {
        protected internal static readonly MemoryFactoryConditionAttribute lastName;

        /// <summary>
        /// Copies the list into a new array, so later list changes do not show in the result.
        /// </summary>
        internal static SelectionToken[] ProcessFunction(List<SelectionToken> e)
        {
            return e.ToArray();
        }
    }
    internal sealed class MemoryHelperConditionAttribute
    {
        /// <summary>
        /// Replaces OnSuccess with o, dropping any earlier handler.
        /// </summary>
        internal static void ProcessFunction(OptionsConverter e, Callback<ActivatorCollection> o)
        {
            e.OnSuccess = o;
        }
        protected internal static readonly MemoryHelperConditionAttribute lastName;
    }
    internal sealed class MemoryInfoConditionAttribute
    {
        internal static readonly MemoryInfoConditionAttribute lastName;
        protected internal static readonly MemoryInfoConditionAttribute nameHeader;

        /// <summary>
        /// QuoteSymbol and ProcessFunction both return ServerAddresses.
        /// </summary>
        internal static TransportAddress[] QuoteSymbol(QueueTable e)
        {
            return e.ServerAddresses;
        }

        internal static TransportAddress[] ProcessFunction(QueueTable e)
        {
            return e.ServerAddresses;
        }
    }
    internal sealed class MemoryInvoker
    {
        internal static readonly MemoryInvoker lastName;
        /// <summary>
        /// Sets the Unordered flag of the data chunk.
        /// </summary>
        internal static void ProcessFunction(SctpDataChunk e, bool o)
        {
            e.Unordered = o;
        }
    }
    internal sealed class MemoryInvokerConditionAttribute
    {
        protected internal static readonly MemoryInvokerConditionAttribute lastName;
    }
    internal sealed class MemoryLayoutConditionAttribute
    {
        /// <summary>
        /// Passes o to ServerPort without a range check.
        /// </summary>
        internal static void ProcessFunction(StunClientSuccessArgs e, int o)
        {
            e.ServerPort = o;
        }
        protected internal static readonly MemoryLayoutConditionAttribute lastName;
    }
    internal sealed class MemoryListConditionAttribute
    {
        internal static readonly MemoryListConditionAttribute lastName;
    }
    internal sealed class MemoryLoader
    {
        protected internal static readonly MemoryLoader lastName;

        /// <summary>
        /// Returns OnComplete as stored.
        /// </summary>
        internal static Callback<Condition> ProcessFunction(OptionsAttribute e)
        {
            return e.OnComplete;
        }
    }
    internal sealed class MemoryLoaderConditionAttribute
    {
        protected internal static readonly MemoryLoaderConditionAttribute lastName;

        /// <summary>
        /// Sets HostCandidate. MenuItemSiteConditionAttribute sets a member of the same name on
        /// NetworkStream.
        /// </summary>
        internal static void ProcessFunction(BitmapList e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
    internal sealed class MemoryManager
    {
        internal static readonly MemoryManager lastName;
    }
    internal sealed class MemoryManagerConditionAttribute
    {
        protected internal static readonly MemoryManagerConditionAttribute lastName;
    }
    internal sealed class MemoryOptions
    {
        internal static readonly MemoryOptions lastName;
        protected internal static readonly MemoryOptions nameHeader;
        /// <summary>
        /// Returns TextMessage from the FormScope.
        /// </summary>
        internal static string ProcessFunction(FormScope e)
        {
            return e.TextMessage;
        }
    }
    internal sealed class MemoryOptionsConditionAttribute
    {
        internal static readonly MemoryOptionsConditionAttribute lastName;
    }
    internal sealed class MemoryProvider
    {
        protected internal static readonly MemoryProvider lastName;

        /// <summary>
        /// Assigns o to MessageBroker.
        /// </summary>
        internal static void ProcessFunction(FormService e, RegistryType o)
        {
            e.MessageBroker = o;
        }
    }
    internal sealed class MemoryProviderConditionAttribute
    {
        protected internal static readonly MemoryProviderConditionAttribute lastName;
    }
    internal sealed class MemoryQueueConditionAttribute
    {
        /// <summary>
        /// Returns RelayPassword as a plain string.
        /// </summary>
        internal static string ProcessFunction(StunClientSettings e)
        {
            return e.RelayPassword;
        }
        protected internal static readonly MemoryQueueConditionAttribute lastName;
    }
    internal sealed class MemoryResolver
    {
        protected internal static readonly MemoryResolver lastName;
        /// <summary>
        /// Returns BouncyCastle's non-generic IList, so its elements come back as object and must
        /// be cast by the caller.
        /// </summary>
        internal static System.Collections.IList ProcessFunction(Org.BouncyCastle.Crypto.Tls.CertificateRequest e)
        {
            return e.SupportedSignatureAlgorithms;
        }
    }
    internal sealed class MemoryResolverConditionAttribute
    {
        /// <summary>
        /// ProcessFunction and QuoteSymbol both assign the long array o to AttributeType.
        /// </summary>
        internal static void ProcessFunction(BuilderToken e, long[] o)
        {
            e.AttributeType = o;
        }

        internal static void QuoteSymbol(BuilderToken e, long[] o)
        {
            e.AttributeType = o;
        }
        internal static readonly MemoryResolverConditionAttribute lastName;
        protected internal static readonly MemoryResolverConditionAttribute nameHeader;
    }
    internal sealed class MemoryScope
    {
        protected internal static readonly MemoryScope lastName;

        /// <summary>
        /// Closes the socket and releases its handle. Any later use of it throws
        /// ObjectDisposedException. A null e throws NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(System.Net.Sockets.Socket e)
        {
            e.Dispose();
        }
    }
    internal sealed class MemoryScopeConditionAttribute
    {
        protected internal static readonly MemoryScopeConditionAttribute lastName;

        /// <summary>
        /// Returns Role, which is typed AssemblyResolver.
        /// </summary>
        internal static AssemblyResolver ProcessFunction(IceCandidate e)
        {
            return e.Role;
        }
    }
    internal sealed class MemorySerializer
    {
        protected internal static readonly MemorySerializer lastName;
    }
    internal sealed class MemorySerializerConditionAttribute
    {
        protected internal static readonly MemorySerializerConditionAttribute lastName;
    }
    internal sealed class MemoryService
    {
        protected internal static readonly MemoryService lastName;
    }
    internal sealed class MemoryServiceConditionAttribute
    {
        internal static readonly MemoryServiceConditionAttribute lastName;

        /// <summary>
        /// Returns Extensions as a SelectionToken array.
        /// </summary>
        internal static SelectionToken[] ProcessFunction(ProjectDesigner e)
        {
            return e.Extensions;
        }
    }
    internal sealed class MemorySet
    {
        protected internal static readonly MemorySet lastName;

        /// <summary>
        /// Sets SourceStream. ImageLayout.ProcessFunction sets TargetStream with the same parameter
        /// types.
        /// </summary>
        internal static void ProcessFunction(GroupList e, PaneDesigner o)
        {
            e.SourceStream = o;
        }
    }
    internal sealed class MemorySetConditionAttribute
    {
        internal static readonly MemorySetConditionAttribute lastName;
        /// <summary>
        /// Sets BindSuccess on the TextFileResolver to o.
        /// </summary>
        internal static void ProcessFunction(TextFileResolver e, bool o)
        {
            e.BindSuccess = o;
        }
    }
    internal sealed class MemorySettingsActionInfo
    {
        /// <summary>
        /// A writable static that stays null until assigned.
        /// </summary>
        internal static ResourceSet lastName;
    }
    internal sealed class MemorySettingsConditionAttribute
    {
        internal static readonly MemorySettingsConditionAttribute lastName;
    }
    internal sealed class MemorySite
    {
        internal static readonly MemorySite lastName;
    }
    internal sealed class MemorySiteConditionAttribute
    {
        internal static readonly MemorySiteConditionAttribute lastName;
    }
    internal sealed class MemoryStack
    {
        protected internal static readonly MemoryStack lastName;

        /// <summary>
        /// Returns OnComplete of the receive args.
        /// </summary>
        internal static Callback<CommandCollection> ProcessFunction(UdpReceiveArgs e)
        {
            return e.OnComplete;
        }
    }
    internal sealed class MemoryStackConditionAttribute
    {
        protected internal static readonly MemoryStackConditionAttribute lastName;
        /// <summary>
        /// Replaces OnSTUNResponse. MenuItemService.ProcessFunction calls a delegate of this same
        /// BookmarkSet type.
        /// </summary>
        internal static void ProcessFunction(IceCandidate e, BookmarkSet<StunMessage, IceCandidate, TransportAddress> o)
        {
            e.OnSTUNResponse = o;
        }
    }
    /// <summary>
    /// This name shadows System.IO.MemoryStream throughout Jalrora.Core, even with using
    /// System.IO in scope, because names in the enclosing namespace are found first. Code that
    /// means the stream type has to qualify it.
    /// </summary>
    internal sealed class MemoryStream
    {
        /// <summary>
        /// Returns StreamIdentifier from the cause.
        /// </summary>
        internal static int ProcessFunction(SctpInvalidStreamIdentifierCause e)
        {
            return e.StreamIdentifier;
        }
        /// <summary>
        /// Type is Jalrora.Core.MemoryStream, not a stream. The field is readonly and stays null
        /// because nothing assigns it.
        /// </summary>
        protected internal static readonly MemoryStream lastName;
    }
    internal sealed class MemoryStreamConditionAttribute
    {
        protected internal static readonly MemoryStreamConditionAttribute lastName;
    }
    internal sealed class MemoryTable
    {
        internal static readonly MemoryTable lastName;

        /// <summary>
        /// The current time, in UTC.
        /// </summary>
        internal static DateTime ProcessFunction()
        {
            // The result's Kind is DateTimeKind.Utc, so compare it only with other UTC values.
            return DateTime.UtcNow;
        }
    }
    internal sealed class MemoryTableConditionAttribute
    {
        internal static readonly MemoryTableConditionAttribute lastName;
    }
    internal sealed class MemoryTokenConditionAttribute
    {
        protected internal static readonly MemoryTokenConditionAttribute lastName;
    }
    /// <summary>
    /// A public generic delegate: A and T1 are its two inputs and T2 its result.
    /// LineTreeConditionAttribute calls one of these.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate T2 MemoryToken<A, T1, T2>(A p1, T1 p2);
    internal sealed class MemoryTree
    {
        protected internal static readonly MemoryTree lastName;
        /// <summary>
        /// Returns OnComplete of the ToolbarStack. LineScope reads OnSuccess from the same type.
        /// </summary>
        internal static Callback<ToolboxSite> ProcessFunction(ToolbarStack e)
        {
            return e.OnComplete;
        }
    }
    internal sealed class MemoryTreeConditionAttribute
    {
        /// <summary>
        /// Assigning OnComplete replaces any previous handler.
        /// </summary>
        internal static void ProcessFunction(SubscribeArgs e, Callback<ActionInvoker> o)
        {
            e.OnComplete = o;
        }
        protected internal static readonly MemoryTreeConditionAttribute lastName;
    }
    internal sealed class MemoryTypeConditionAttribute
    {
        protected internal static readonly MemoryTypeConditionAttribute lastName;
        /// <summary>
        /// Returns TieBreaker as a string from an AddinTable. The IceCandidate TieBreaker set in
        /// MenuItemResolverConditionAttribute is a long on a different type.
        /// </summary>
        internal static string ProcessFunction(AddinTable e)
        {
            return e.TieBreaker;
        }
    }
}
