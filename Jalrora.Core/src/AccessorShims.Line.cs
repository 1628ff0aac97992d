/*
 * Static one-step helpers that each read, assign, invoke or convert a single thing on their
 * arguments and return at once. The using directive here is what lets List<PackageHelper> and
 * List<...> elsewhere be written unqualified. The later using System is what resolves Exception in
 * LineService. No method touches state outside its arguments. The four ActionInfo fields are
 * writable statics that start null. Several classes work on the same target type from different
 * sides: for example, LineConditionAttribute and LineEditorConditionAttribute both set members of
 * LineType.
 */
using System.Collections.Generic;

using System;
namespace Jalrora.Core
{
    /// <summary>
    /// A writable static that stays null until other code assigns it.
    /// </summary>
    internal sealed class LineActionInfo
    {
        internal static ConditionContext lastName;
    }
    internal sealed class LineAttribute
    {
        internal static readonly LineAttribute lastName;
    }
    internal sealed class LineAttributeConditionAttribute
    {
        protected internal static readonly LineAttributeConditionAttribute lastName;

        /// <summary>
        /// Sets IsResubscribe on the MenuLayout to o.
        /// </summary>
        internal static void ProcessFunction(MenuLayout e, bool o) { e.IsResubscribe = o; }
    }
    internal sealed class LineCollectionConditionAttribute
    {
        /// <summary>
        /// Sets RelayUsername. MemoryLayoutConditionAttribute.ProcessFunction fills ServerPort on
        /// the same StunClientSuccessArgs type.
        /// </summary>
        internal static void ProcessFunction(StunClientSuccessArgs e, string o)
        {
            e.RelayUsername = o;
        }
        protected internal static readonly LineCollectionConditionAttribute lastName;
    }
    internal sealed class LineConditionAttribute
    {
        internal static readonly LineConditionAttribute lastName;

        /// <summary>
        /// Stores the System.Type o as Type. LineEditorConditionAttribute sets Optional on the same
        /// LineType.
        /// </summary>
        internal static void ProcessFunction(LineType e, System.Type o)
        {
            e.Type = o;
        }
    }
    internal sealed class LineContextConditionAttribute
    {
        internal static readonly LineContextConditionAttribute lastName;
        protected internal static readonly LineContextConditionAttribute nameHeader;
    }
    internal sealed class LineConverterConditionAttribute
    {
        protected internal static readonly LineConverterConditionAttribute lastName;
    }
    internal sealed class LineDesigner
    {
        protected internal static readonly LineDesigner lastName;
    }
    internal sealed class LineDesignerConditionAttribute
    {
        protected internal static readonly LineDesignerConditionAttribute lastName;
        /// <summary>
        /// Passes o to SourcePort without checking it against the 0 to 65535 port range.
        /// </summary>
        internal static void ProcessFunction(EmulatedDatagram e, int o)
        {
            e.SourcePort = o;
        }
    }
    internal sealed class LineDictionary
    {
        protected internal static readonly LineDictionary lastName;
        /// <summary>
        /// Overwrites CWND on the association with o.
        /// </summary>
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.CWND = o;
        }
    }
    internal sealed class LineDictionaryConditionAttribute
    {
        internal static readonly LineDictionaryConditionAttribute lastName;

        /// <summary>
        /// Returns ServerTimeout as an int.
        /// </summary>
        internal static int ProcessFunction(SignallingClient e) { return e.ServerTimeout; }
    }
    internal sealed class LineEditorActionInfo
    {
        internal static PathAttribute lastName;
    }
    internal sealed class LineEditorConditionAttribute
    {
        internal static readonly LineEditorConditionAttribute lastName;

        /// <summary>
        /// Sets the Optional flag of the LineType to o.
        /// </summary>
        internal static void ProcessFunction(LineType e, bool o)
        {
            e.Optional = o;
        }
    }
    internal sealed class LineEventArgs
    {
        protected internal static readonly LineEventArgs lastName;

        /// <summary>
        /// Returns A_RWND as a long.
        /// </summary>
        internal static long ProcessFunction(SctpInitAckChunk e)
        {
            return e.A_RWND;
        }
    }
    internal sealed class LineEventArgsConditionAttribute
    {
        /// <summary>
        /// Returns the SupportedConnectionTypes array of the message.
        /// </summary>
        internal static ConnectionType[] ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.SupportedConnectionTypes;
        }
        protected internal static readonly LineEventArgsConditionAttribute lastName;
    }
    internal sealed class LineFactoryConditionAttribute
    {
        internal static readonly LineFactoryConditionAttribute lastName;

        /// <summary>
        /// Writes o into LastReceivedTSNFromPeer.
        /// </summary>
        internal static void ProcessFunction(PcitureLayout e, long o)
        {
            e.LastReceivedTSNFromPeer = o;
        }
    }
    internal sealed class LineHelperConditionAttribute
    {
        internal static readonly LineHelperConditionAttribute lastName;
    }
    internal sealed class LineInfoConditionAttribute
    {
        protected internal static readonly LineInfoConditionAttribute lastName;
    }
    internal sealed class LineInvokerConditionAttribute
    {
        protected internal static readonly LineInvokerConditionAttribute lastName;
    }
    internal sealed class LineLayoutConditionAttribute
    {
        /// <summary>
        /// Returns the ForceDefaultRefreshLifetime flag of the TurnServer.
        /// </summary>
        internal static bool ProcessFunction(TurnServer e)
        {
            return e.ForceDefaultRefreshLifetime;
        }
        internal static readonly LineLayoutConditionAttribute lastName;
    }
    internal sealed class LineList
    {
        protected internal static readonly LineList lastName;

        /// <summary>
        /// The indexer read throws KeyNotFoundException when o is absent and ArgumentNullException
        /// when o is null. It never falls back to a default. When absence is expected, the
        /// TryGetValue route in LineResolverConditionAttribute avoids the exception.
        /// </summary>
        internal static string ProcessFunction(System.Collections.Generic.Dictionary<string, string> e, string o)
        {
            return e[o];
        }
    }
    internal sealed class LineListConditionAttribute
    {
        protected internal static readonly LineListConditionAttribute lastName;

        /// <summary>
        /// Removes only the first element equal to o. For example, [a, b, a] minus a gives [b, a]
        /// and returns true. If o is absent, the list is left unchanged and the method returns
        /// false.
        /// </summary>
        internal static bool ProcessFunction(List<PackageHelper> e, PackageHelper o)
        {
            return e.Remove(o);
        }
    }
    internal sealed class LineLoader
    {
        internal static readonly LineLoader lastName;
    }
    internal sealed class LineLoaderConditionAttribute
    {
        internal static readonly LineLoaderConditionAttribute lastName;

        /// <summary>
        /// Returns the Version of the PartitionInvoker.
        /// </summary>
        internal static int ProcessFunction(PartitionInvoker e)
        {
            return e.Version;
        }
    }
    internal sealed class LineManagerConditionAttribute
    {
        internal static readonly LineManagerConditionAttribute lastName;

        /// <summary>
        /// Returns the OnSendResponse delegate as stored, without calling it.
        /// </summary>
        internal static Callback<ActivityHelper> ProcessFunction(StunTransactionBroker e)
        {
            return e.OnSendResponse;
        }
    }
    internal sealed class LineOptionsConditionAttribute
    {
        /// <summary>
        /// ProcessFunction and QuoteSymbol both return LocalPort of the same socket.
        /// </summary>
        internal static int ProcessFunction(VirtualUdpSocket e)
        {
            return e.LocalPort;
        }
        protected internal static readonly LineOptionsConditionAttribute lastName;
        internal static readonly LineOptionsConditionAttribute nameHeader;
        internal static int QuoteSymbol(VirtualUdpSocket e)
        {
            return e.LocalPort;
        }
    }
    internal sealed class LineProvider
    {
        internal static readonly LineProvider lastName;
        protected internal static readonly LineProvider nameHeader;

        /// <summary>
        /// Hashes all of o and returns a new array as long as the algorithm's digest, for example
        /// 32 bytes for SHA-256. A null o throws ArgumentNullException.
        /// </summary>
        internal static byte[] QuoteSymbol(System.Security.Cryptography.HashAlgorithm e, byte[] o)
        {
            return e.ComputeHash(o);
        }
    }
    internal sealed class LineProviderConditionAttribute
    {
        internal static readonly LineProviderConditionAttribute lastName;
    }
    internal sealed class LineQueue
    {
        protected internal static readonly LineQueue lastName;

        /// <summary>
        /// Returns RefreshPreference from the FunctionHelper.
        /// </summary>
        internal static bool ProcessFunction(FunctionHelper e)
        {
            return e.RefreshPreference;
        }
    }
    internal sealed class LineQueueConditionAttribute
    {
        /// <summary>
        /// ProcessFunction and QuoteSymbol both set Responses. MenuManagerConditionAttribute reads
        /// the value back with its own pair of methods.
        /// </summary>
        internal static void ProcessFunction(RequestResult e, VALMEBEX.WebSync.Message[] o)
        {
            e.Responses = o;
        }
        internal static readonly LineQueueConditionAttribute lastName;
        protected internal static readonly LineQueueConditionAttribute nameHeader;

        internal static void QuoteSymbol(RequestResult e, VALMEBEX.WebSync.Message[] o) { e.Responses = o; }
    }
    internal sealed class LineResolver
    {
        /// <summary>
        /// ToArray copies the list, so later changes to e do not reach the returned array. An empty
        /// list gives an empty array, not null.
        /// </summary>
        internal static BuilderCollection[] ProcessFunction(System.Collections.Generic.List<BuilderCollection> e)
        {
            return e.ToArray();
        }
        protected internal static readonly LineResolver lastName;
    }
    internal sealed class LineResolverConditionAttribute
    {
        /// <summary>
        /// TryGetValue writes to p in both outcomes. On a hit, p gets the inner dictionary and the
        /// method returns true. On a miss, p is overwritten with null and the method returns false,
        /// so anything the caller stored in p beforehand is lost. For example, if e holds only "x",
        /// then o = "y" gives false and p = null.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>>> e, string o, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> p)
        {
            return e.TryGetValue(o, out p);
        }
        protected internal static readonly LineResolverConditionAttribute lastName;
    }
    internal sealed class LineScope
    {
        protected internal static readonly LineScope lastName;
        /// <summary>
        /// Returns the OnSuccess delegate without calling it.
        /// </summary>
        internal static Callback<DriveList> ProcessFunction(ToolbarStack e)
        {
            return e.OnSuccess;
        }
    }
    internal sealed class LineScopeConditionAttribute
    {
        /// <summary>
        /// Plain assignment replaces any handler already on OnComplete rather than adding to it.
        /// </summary>
        internal static void ProcessFunction(ConnectArgs e, Callback<MemoryHelper> o)
        {
            e.OnComplete = o;
        }
        protected internal static readonly LineScopeConditionAttribute lastName;
    }
    internal sealed class LineSerializer
    {
        protected internal static readonly LineSerializer lastName;
    }
    internal sealed class LineSerializerConditionAttribute
    {
        internal static readonly LineSerializerConditionAttribute lastName;
    }
    internal sealed class LineService
    {
        protected internal static readonly LineService lastName;
        /// <summary>
        /// Returns only Message. The exception type, inner exceptions and stack trace are dropped.
        /// </summary>
        internal static string ProcessFunction(Exception e)
        {
            return e.Message;
        }
    }
    internal sealed class LineServiceConditionAttribute
    {
        internal static readonly LineServiceConditionAttribute lastName;
    }
    internal sealed class LineSet
    {
        protected internal static readonly LineSet lastName;
        /// <summary>
        /// Calls the delegate with o and p. A null e throws NullReferenceException.
        /// </summary>
        internal static void ProcessFunction(IconHelper<byte[], ImageTree> e, byte[] o, ImageTree p)
        {
            e(o, p);
        }
    }
    internal sealed class LineSetConditionAttribute
    {
        internal static readonly LineSetConditionAttribute lastName;

        /// <summary>
        /// Stores o in Time unchanged, including its Kind. MemoryTable.ProcessFunction supplies UTC
        /// values of this type.
        /// </summary>
        internal static void ProcessFunction(CommandLayout e, System.DateTime o)
        {
            e.Time = o;
        }
    }
    internal sealed class LineSettings
    {
        protected internal static readonly LineSettings lastName;
    }
    internal sealed class LineSettingsConditionAttribute
    {
        protected internal static readonly LineSettingsConditionAttribute lastName;

        /// <summary>
        /// Returns the OnFailure delegate as stored.
        /// </summary>
        internal static Callback<DiskDictionary> ProcessFunction(UnbindArgs e) { return e.OnFailure; }
    }
    internal sealed class LineSite
    {
        /// <summary>
        /// Assigning OnSuccess replaces the earlier handler, so only o stays attached.
        /// </summary>
        internal static void ProcessFunction(ComponentQueue e, Callback<VectorConverter> o)
        {
            e.OnSuccess = o;
        }
        protected internal static readonly LineSite lastName;
    }
    internal sealed class LineSiteConditionAttribute
    {
        internal static readonly LineSiteConditionAttribute lastName;
    }
    internal sealed class LineStack
    {
        protected internal static readonly LineStack lastName;

        /// <summary>
        /// Returns OnComplete without calling it.
        /// </summary>
        internal static Callback<ToolboxSerializer> ProcessFunction(NetworkCollection e)
        {
            return e.OnComplete;
        }
    }
    internal sealed class LineStackConditionAttribute
    {
        protected internal static readonly LineStackConditionAttribute lastName;
    }
    internal sealed class LineStream
    {
        protected internal static readonly LineStream lastName;

        /// <summary>
        /// Calls the callback with o synchronously. A null e throws.
        /// </summary>
        internal static void ProcessFunction(Callback<SolutionSite> e, SolutionSite o)
        {
            e(o);
        }
    }
    internal sealed class LineStreamConditionAttribute
    {
        /// <summary>
        /// Adds o or overwrites the PresenceUser under it. Only a null key throws.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, PresenceUser> e, string o, PresenceUser p)
        {
            e[o] = p;
        }
        protected internal static readonly LineStreamConditionAttribute lastName;
    }
    internal sealed class LineTableActionInfo
    {
        /// <summary>
        /// A writable static stream that starts null. No code in this file opens or disposes it.
        /// </summary>
        internal static System.IO.Stream lastName;
    }
    internal sealed class LineTableConditionAttribute
    {
        internal static readonly LineTableConditionAttribute lastName;

        /// <summary>
        /// Sets GapAckBlockStart. MenuItemStack reads GapAckBlockEnd from the same type.
        /// </summary>
        internal static void ProcessFunction(SctpGapAckBlock e, int o)
        {
            e.GapAckBlockStart = o;
        }
    }
    internal sealed class LineToken
    {
        protected internal static readonly LineToken lastName;

        /// <summary>
        /// The compiler picks among these four overloads by the argument's static type. A bare null
        /// argument is therefore ambiguous and needs a cast. The DriveResolver overload reads
        /// Arguments, not Conference.
        /// </summary>
        internal static Conference ProcessFunction(FunctionHelper e)
        {
            return e.Conference;
        }

        internal static Conference ProcessFunction(DatabaseInvoker e)
        {
            return e.Conference;
        }

        internal static Conference ProcessFunction(DriveService e)
        {
            return e.Conference;
        }

        internal static Conference ProcessFunction(DriveResolver e)
        {
            return e.Arguments;
        }
    }
    internal sealed class LineTokenConditionAttribute
    {
        /// <summary>
        /// ProcessFunction and QuoteSymbol both return Exception from the RequestResult.
        /// </summary>
        internal static System.Exception ProcessFunction(RequestResult e)
        {
            return e.Exception;
        }
        internal static readonly LineTokenConditionAttribute lastName;
        protected internal static readonly LineTokenConditionAttribute nameHeader;

        internal static System.Exception QuoteSymbol(RequestResult e) { return e.Exception; }
    }
    internal sealed class LineTreeActionInfo
    {
        internal static AddinEditor lastName;
    }
    internal sealed class LineTreeConditionAttribute
    {
        /// <summary>
        /// Calls the delegate and returns its result. If e holds several handlers, all of them run,
        /// but only the last one's return value comes back.
        /// </summary>
        internal static IceCandidate ProcessFunction(MemoryToken<string, int, IceCandidate> e, string o, int p)
        {
            return e(o, p);
        }
        protected internal static readonly LineTreeConditionAttribute lastName;
    }
    internal sealed class LineTypeConditionAttribute
    {
        internal static readonly LineTypeConditionAttribute lastName;
    }
}
