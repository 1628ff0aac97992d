/*
 * Static one-statement helpers, spread over sealed holder classes, that read or set a member of
 * their argument, invoke a callback, build a collection or task source, or forward to one
 * framework or BouncyCastle call. By convention e is the target and o (and p) the value. No helper
 * checks its arguments first, so the forwarded call's own exceptions reach the caller unchanged.
 * The helpers keep no state of their own; the only writable shared state is the static field on
 * each ActionInfo class. Some helpers are used as pairs: ToolbarList.ProcessFunction enters a
 * monitor that TemplateStack.ProcessFunction exits, and enumerators handed out here are advanced
 * by helpers that take them by ref.
 */
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Crypto.Tls;

namespace Jalrora.Core
{
	internal sealed class StubInvokerConditionAttribute
	{
		/// <summary>
		/// Readonly with no initializer, in a class that is neither partial nor given a static
		/// constructor, so this field holds null; the same holds for every other readonly lastName
		/// and nameHeader field of this shape below.
		/// </summary>
		internal static readonly StubInvokerConditionAttribute lastName;

		/// <summary>
		/// The class is sealed, so the protected half of protected internal adds no access, and
		/// this field is reachable exactly as an internal one would be.
		/// </summary>
		protected internal static readonly StubInvokerConditionAttribute nameHeader;

		/// <summary>
		/// Returns EncodingParameters unchanged, with no substitute when it is null or empty;
		/// ToolbarListConditionAttribute.QuoteSymbol reads PayloadType from the same
		/// DockingPaneType, and SymbolServiceConditionAttribute builds the empty list such values
		/// can be collected into.
		/// </summary>
		internal static string QuoteSymbol(DockingPaneType e)
		{
			return e.EncodingParameters;
		}
	}

	internal sealed class StubLayout
	{
		internal static readonly StubLayout lastName;
		/// <summary>
		/// String == compares by value, ordinally and case-sensitively, and never throws: two nulls
		/// give true, null against "" gives false, and "abc" against "ABC" gives false.
		/// </summary>
		internal static bool ProcessFunction(string e, string o)
		{
			return e == o;
		}
	}

	internal sealed class StubLayoutConditionAttribute
	{
		internal static readonly StubLayoutConditionAttribute lastName;
	}

	internal sealed class StubListConditionAttribute
	{
		protected internal static readonly StubListConditionAttribute lastName;
	}

	internal sealed class StubLoader
	{
		protected internal static readonly StubLoader lastName;
		/// <summary>
		/// Reads InitiateTag as a long. TextFileCollection.ProcessFunction reads
		/// UnrecognizedParameter from the same SctpInitAckChunk type, so both helpers can serve one
		/// received chunk.
		/// </summary>
		internal static long ProcessFunction(SctpInitAckChunk e)
		{
			return e.InitiateTag;
		}
	}

	internal sealed class StubLoaderConditionAttribute
	{
		protected internal static readonly StubLoaderConditionAttribute lastName;

		/// <summary>
		/// Passes the nullable through, so an absent timeout comes back as null rather than 0.
		/// TemplateTreeConditionAttribute and TextFileTreeConditionAttribute read Channel and
		/// Advice from the same message type.
		/// </summary>
		internal static int? ProcessFunction(VALMEBEX.WebSync.Message e) { return e.ServerTimeout; }
	}

	internal sealed class StubManagerConditionAttribute
	{
		protected internal static readonly StubManagerConditionAttribute lastName;

		/// <summary>
		/// List.Add appends at the end and keeps duplicates, so adding the same PackageHelper twice
		/// leaves it in the list twice and Count grows by two; a null list throws
		/// NullReferenceException.
		/// </summary>
		internal static void ProcessFunction(List<PackageHelper> e, PackageHelper o)
		{
			e.Add(o);
		}
	}

	internal sealed class StubOptionsConditionAttribute
	{
		protected internal static readonly StubOptionsConditionAttribute lastName;
	}

	internal sealed class StubProviderConditionAttribute
	{
		protected internal static readonly StubProviderConditionAttribute lastName;

		/// <summary>
		/// ImportParameters replaces whatever key e held. SignData in
		/// ToolbarDictionaryConditionAttribute needs the private fields of o (D, P, Q and the rest)
		/// to be present; Encrypt in ToolbarLoaderConditionAttribute needs only Modulus and
		/// Exponent. Import must come before either call if they should use this key.
		/// </summary>
		internal static void ProcessFunction(System.Security.Cryptography.RSACryptoServiceProvider e, System.Security.Cryptography.RSAParameters o)
		{
			e.ImportParameters(o);
		}
	}

	internal sealed class StubQueue
	{
		protected internal static readonly StubQueue lastName;

		/// <summary>
		/// The enumerator is a struct that starts before the first key, so MoveNext must return
		/// true before Current is read. Adding or removing an entry in the dictionary afterwards
		/// makes the next MoveNext throw InvalidOperationException.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, int>.KeyCollection e)
		{
			return e.GetEnumerator();
		}
	}

	internal sealed class StubQueueConditionAttribute
	{
		protected internal static readonly StubQueueConditionAttribute lastName;
	}

	internal sealed class StubResolverConditionAttribute
	{
		internal static readonly StubResolverConditionAttribute lastName;

		protected internal static readonly StubResolverConditionAttribute nameHeader;

		/// <summary>
		/// Assigns the text as given; no trimming, length limit or null replacement happens in this
		/// helper.
		/// </summary>
		internal static void QuoteSymbol(RtcpByePacket e, string o)
		{
			e.ReasonForLeaving = o;
		}
	}

	internal sealed class StubScope
	{
		protected internal static readonly StubScope lastName;

		/// <summary>
		/// Returns the success callback without substituting a default, so the caller checks for
		/// null before invoking it. TextFileHelperConditionAttribute sets OnComplete on the same
		/// TcpAcceptArgs type.
		/// </summary>
		internal static Callback<LineTable> ProcessFunction(TcpAcceptArgs e)
		{
			return e.OnSuccess;
		}
	}

	internal sealed class StubScopeConditionAttribute
	{
		protected internal static readonly StubScopeConditionAttribute lastName;

		/// <summary>
		/// Runs the callback synchronously on the caller's thread: the helper returns only after
		/// the callback does, and any exception it throws propagates out of here. A null e throws
		/// NullReferenceException before o is used. The other Callback invokers in this document
		/// behave the same way.
		/// </summary>
		internal static void ProcessFunction(Callback<OptionsInvoker> e, OptionsInvoker o)
		{
			e(o);
		}
	}

	internal sealed class StubSerializer
	{
		internal static readonly StubSerializer lastName;

		/// <summary>
		/// Returns the socket object held by the broker; TemplateFactory reads RemoteIPAddress from
		/// an EmulatedDatagramSocket, so the two helpers chain from broker to remote address.
		/// </summary>
		internal static EmulatedDatagramSocket ProcessFunction(TcpStunTransactionBroker e)
		{
			return e.VirtualSocket;
		}
	}

	internal sealed class StubSerializerConditionAttribute
	{
		/// <summary>
		/// The indexer setter adds o when it is absent and overwrites the old Record when it is
		/// present, so a duplicate key never throws; a null key throws ArgumentNullException.
		/// TemplateTokenConditionAttribute and TemplateService test for and read entries back.
		/// </summary>
		internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> e, string o, VALMEBEX.WebSync.Record p)
		{
			e[o] = p;
		}
		protected internal static readonly StubSerializerConditionAttribute lastName;
	}

	internal sealed class StubService
	{
		internal static readonly StubService lastName;
	}

	internal sealed class StubServiceConditionAttribute
	{
		internal static readonly StubServiceConditionAttribute lastName;
		/// <summary>
		/// Plain assignment of o; null or empty strings are passed on as they are.
		/// </summary>
		internal static void ProcessFunction(DirectoryScope e, string o)
		{
			e.Value = o;
		}
	}

	internal sealed class StubSetActionInfo
	{
		/// <summary>
		/// Unlike the readonly fields, this one can be reassigned by any code in the assembly. It
		/// starts as null and is a single static slot shared by all threads, with no lock taken
		/// around it here.
		/// </summary>
		internal static SignatureAndHashAlgorithm lastName;
	}

	internal sealed class StubSetConditionAttribute
	{
		protected internal static readonly StubSetConditionAttribute lastName;

		/// <summary>
		/// Hands the array over as given, null or empty included; this helper neither filters nor
		/// copies the chunks itself.
		/// </summary>
		internal static void ProcessFunction(SctpPacket e, SctpChunk[] o)
		{
			e.UnrecognizedChunksThatShouldBeReportedToSender = o;
		}
	}

	/// <summary>
	/// A COM-visible function shape taking three arguments of types A, T1 and T2 and returning T3.
	/// </summary>
	[ComVisible(true)]
	public delegate T3 StubSet<A, T1, T2, T3>(A p1, T1 p2, T2 p3);

	internal sealed class StubSettings
	{
		protected internal static readonly StubSettings lastName;

		/// <summary>
		/// Invokes the DriveContext callback synchronously. ToolbarAttribute sets Link on a
		/// DriveContext, so if the callback should see a link, that assignment has to happen before
		/// this call.
		/// </summary>
		internal static void ProcessFunction(Callback<DriveContext> e, DriveContext o)
		{
			e(o);
		}
	}

	internal sealed class StubSettingsConditionAttribute
	{
		/// <summary>
		/// Reads the success callback of JoinArgs. SymbolConditionAttribute reads UserNickname and
		/// TemplateSetConditionAttribute sets OnFailure on the same type.
		/// </summary>
		internal static Callback<TemplateSettings> ProcessFunction(JoinArgs e)
		{
			return e.OnSuccess;
		}
		protected internal static readonly StubSettingsConditionAttribute lastName;
	}

	internal sealed class StubSite
	{
		/// <summary>
		/// Status tells apart failures such as Timeout, NameResolutionFailure and ConnectFailure;
		/// ProtocolError means a response arrived but carried an error status.
		/// </summary>
		internal static System.Net.WebExceptionStatus ProcessFunction(System.Net.WebException e)
		{
			return e.Status;
		}
		protected internal static readonly StubSite lastName;
	}

	internal sealed class StubSiteConditionAttribute
	{
		protected internal static readonly StubSiteConditionAttribute lastName;
		/// <summary>
		/// Plain assignment, so whatever value FindMatchingLocalCandidate held before is replaced,
		/// not combined with o.
		/// </summary>
		internal static void ProcessFunction(IceCandidate e, MemoryToken<string, int, IceCandidate> o)
		{
			e.FindMatchingLocalCandidate = o;
		}
	}

	internal sealed class StubStack
	{
		internal static readonly StubStack lastName;
	}

	internal sealed class StubStackConditionAttribute
	{
		/// <summary>
		/// Reads OnSuccess of the NetworkStack. Its type, Callback&lt;EditorService&gt;, is the one
		/// ToolbarScopeConditionAttribute.ProcessFunction invokes, and
		/// TextFileInvokerConditionAttribute sets UnlinkOnUserLeave on the same NetworkStack type.
		/// </summary>
		internal static Callback<EditorService> ProcessFunction(NetworkStack e)
		{
			return e.OnSuccess;
		}
		protected internal static readonly StubStackConditionAttribute lastName;
	}

	internal sealed class StubStream
	{
		internal static readonly StubStream lastName;
	}

	internal sealed class StubStreamConditionAttribute
	{
		internal static readonly StubStreamConditionAttribute lastName;

		/// <summary>
		/// Returns AddressType unchanged; null and empty values are not told apart or replaced.
		/// </summary>
		internal static string ProcessFunction(ReferenceEditor e)
		{
			return e.AddressType;
		}
	}

	internal sealed class StubTable
	{
		protected internal static readonly StubTable lastName;
	}

	internal sealed class StubTableConditionAttribute
	{
		internal static readonly StubTableConditionAttribute lastName;
	}

	internal sealed class StubToken
	{
		internal static readonly StubToken lastName;

		protected internal static readonly StubToken nameHeader;

		/// <summary>
		/// Sets HostNameAddress; QuoteSymbol below does the same assignment, so a caller may use
		/// either name, and a change to one should be mirrored in the other.
		/// </summary>
		internal static void ProcessFunction(SctpInitChunk e, WindowInfo o)
		{
			e.HostNameAddress = o;
		}

		/// <summary>
		/// Same assignment as ProcessFunction above. TextFileLoader sets MIS on the same
		/// SctpInitChunk type.
		/// </summary>
		internal static void QuoteSymbol(SctpInitChunk e, WindowInfo o)
		{
			e.HostNameAddress = o;
		}
	}

	internal sealed class StubTokenConditionAttribute
	{
		protected internal static readonly StubTokenConditionAttribute lastName;
	}

	internal sealed class StubTree
	{
		protected internal static readonly StubTree lastName;
	}

	internal sealed class StubTreeConditionAttribute
	{
		internal static readonly StubTreeConditionAttribute lastName;

		protected internal static readonly StubTreeConditionAttribute nameHeader;
	}

	internal sealed class StubTypeConditionAttribute
	{
		protected internal static readonly StubTypeConditionAttribute lastName;

		/// <summary>
		/// Reads SctpMaxMessageSize as a long. RtpMode, SynchronizationSource and
		/// DisableKeepAliveThread on the same PaneDesigner type are handled by
		/// TemplateContextConditionAttribute, TemplateSettingsConditionAttribute and
		/// TextFileResolverConditionAttribute.
		/// </summary>
		internal static long ProcessFunction(PaneDesigner e)
		{
			return e.SctpMaxMessageSize;
		}
	}

	internal sealed class Symbol
	{
		protected internal static readonly Symbol lastName;
	}

	/// <summary>
	/// COM-visible predicate over EditorEventArgs that answers true or false.
	/// </summary>
	[ComVisible(true)]
	public delegate bool SymbolAttribute(EditorEventArgs args);

	internal sealed class SymbolAttributeConditionAttribute
	{
		/// <summary>
		/// Stores the server address text as given; TextFileTypeConditionAttribute sets RelayRealm
		/// on the same StunClientSuccessArgs type.
		/// </summary>
		internal static void ProcessFunction(StunClientSuccessArgs e, string o)
		{
		    e.ServerIPAddress = o;
		}
		protected internal static readonly SymbolAttributeConditionAttribute lastName;
	}

	internal sealed class SymbolCollectionConditionAttribute
	{
		protected internal static readonly SymbolCollectionConditionAttribute lastName;
		/// <summary>
		/// Reads the Nominated flag. Callback&lt;CandidatePair&gt; is the type
		/// ToolbarSiteConditionAttribute returns from IceCandidate.OnRelayFailure, so this can test
		/// the pair such a callback receives.
		/// </summary>
		internal static bool ProcessFunction(CandidatePair e)
		{
			return e.Nominated;
		}
	}

	internal sealed class SymbolConditionAttribute
	{
		/// <summary>
		/// Returns the nickname as stored; no empty or null substitute is applied.
		/// </summary>
		internal static string ProcessFunction(JoinArgs e)
		{
			return e.UserNickname;
		}
		protected internal static readonly SymbolConditionAttribute lastName;
	}

	internal sealed class SymbolContext
	{
		protected internal static readonly SymbolContext lastName;

		/// <summary>
		/// Reads PayloadType of DiskLayout into a long, which differs from TextFileDictionary,
		/// where PayloadType of RtcpPacket comes back as a short.
		/// </summary>
		internal static long ProcessFunction(DiskLayout e)
		{
			return e.PayloadType;
		}
	}

	internal sealed class SymbolContextConditionAttribute
	{
		/// <summary>
		/// The nullable is passed through, so null clears RequestTimeout rather than being turned
		/// into 0.
		/// </summary>
		internal static void ProcessFunction(ClientMethodArgs e, int? o)
		{
			e.RequestTimeout = o;
		}
		protected internal static readonly SymbolContextConditionAttribute lastName;
	}

	internal sealed class SymbolConverterConditionAttribute
	{
		internal static readonly SymbolConverterConditionAttribute lastName;
	}

	internal sealed class SymbolDesignerConditionAttribute
	{
		internal static readonly SymbolDesignerConditionAttribute lastName;
	}

	internal sealed class SymbolDictionaryConditionAttribute
	{
		protected internal static readonly SymbolDictionaryConditionAttribute lastName;
	}

	internal sealed class SymbolEditor
	{
		protected internal static readonly SymbolEditor lastName;
		/// <summary>
		/// Reads ARWND as a long. TextFileStream reads PeerVerificationTag and TextFileToken sets
		/// EarliestAllowedRetransmissionTime on the same SctpAssociation type.
		/// </summary>
		internal static long ProcessFunction(SctpAssociation e)
		{
			return e.ARWND;
		}
	}

	internal sealed class SymbolEditorConditionAttribute
	{
		internal static readonly SymbolEditorConditionAttribute lastName;

		/// <summary>
		/// Assigns the Guid as given. TextFileTokenConditionAttribute sets DisableWebSockets on the
		/// same SignallingClient type.
		/// </summary>
		internal static void ProcessFunction(SignallingClient e, System.Guid o) { e.ClientId = o; }
	}

	internal sealed class SymbolEventArgs
	{
		protected internal static readonly SymbolEventArgs lastName;

		/// <summary>
		/// Sets TimedOut to either value, so it can clear the flag as well as raise it.
		/// </summary>
		internal static void ProcessFunction(EmulatorLoader e, bool o)
		{
			e.TimedOut = o;
		}
	}

	internal sealed class SymbolEventArgsConditionAttribute
	{
		protected internal static readonly SymbolEventArgsConditionAttribute lastName;
		/// <summary>
		/// Plain assignment; an earlier PeerReflexiveCandidate on e is replaced, and null is passed
		/// on as is.
		/// </summary>
		internal static void ProcessFunction(HostCandidate e, PeerReflexiveCandidate o)
		{
			e.PeerReflexiveCandidate = o;
		}
	}

	internal sealed class SymbolFactoryActionInfo
	{
		/// <summary>
		/// Writable static slot of type ControlInvoker[], the array type TemplateSite returns from
		/// ReportBlocks; it starts as null and is shared by all threads.
		/// </summary>
		internal static ControlInvoker[] lastName;
	}

	internal sealed class SymbolFactoryConditionAttribute
	{
		internal static readonly SymbolFactoryConditionAttribute lastName;
		/// <summary>
		/// Takes no argument and returns whatever the static StunAttribute.BlankIPv4AddressBytes
		/// yields at the time of the call.
		/// </summary>
		internal static byte[] ProcessFunction()
		{
			return StunAttribute.BlankIPv4AddressBytes;
		}
	}

	internal sealed class SymbolHelper
	{
		/// <summary>
		/// Invokes the ConferenceLink callback synchronously. SymbolSetConditionAttribute sets
		/// Conference on a ConferenceLink, and ToolbarSetConditionAttribute builds an empty list of
		/// them.
		/// </summary>
		internal static void ProcessFunction(Callback<ConferenceLink> e, ConferenceLink o)
		{
		    e(o);
		}
		protected internal static readonly SymbolHelper lastName;
	}

	internal sealed class SymbolHelperConditionAttribute
	{
		/// <summary>
		/// Outer-level counterpart of StubSerializerConditionAttribute: it stores a whole inner
		/// dictionary under key o, replacing any inner dictionary already stored there, so the
		/// inner entries that were there before are no longer reached through e.
		/// </summary>
		internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> e, string o, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> p)
		{
			e[o] = p;
		}
		protected internal static readonly SymbolHelperConditionAttribute lastName;
	}

	internal sealed class SymbolInfo
	{
		protected internal static readonly SymbolInfo lastName;
		/// <summary>
		/// Invokes a byte-array callback. The array is passed as it is, so a change the callback
		/// makes to its elements is visible to the caller afterwards.
		/// </summary>
		internal static void ProcessFunction(Callback<byte[]> e, byte[] o)
		{
			e(o);
		}
	}

	internal sealed class SymbolInfoConditionAttribute
	{
		internal static readonly SymbolInfoConditionAttribute lastName;

		/// <summary>
		/// TimeType takes the TemplateResolver enum. Only 1 and 2 have names there, so an o of 0,
		/// which is default(TemplateResolver), is stored as an unnamed value.
		/// </summary>
		internal static void ProcessFunction(CommandLayout e, TemplateResolver o)
		{
			e.TimeType = o;
		}
	}

	internal sealed class SymbolInvoker
	{
		/// <summary>
		/// Appends one float; NaN and duplicates are kept like any other value.
		/// </summary>
		internal static void ProcessFunction(System.Collections.Generic.List<float> e, float o)
		{
		    e.Add(o);
		}
		protected internal static readonly SymbolInvoker lastName;
	}

	internal sealed class SymbolInvokerConditionAttribute
	{
		protected internal static readonly SymbolInvokerConditionAttribute lastName;
	}

	internal sealed class SymbolLayout
	{
		protected internal static readonly SymbolLayout lastName;

		internal static readonly SymbolLayout nameHeader;
		/// <summary>
		/// Sets MaxAttempts with no range check, so 0 or a negative count reaches the property as
		/// given. QuoteSymbol below does the same assignment.
		/// </summary>
		internal static void ProcessFunction(NetworkCollection e, int o)
		{
			e.MaxAttempts = o;
		}


		/// <summary>
		/// Same assignment as ProcessFunction above; a change to one should be mirrored in the
		/// other.
		/// </summary>
		internal static void QuoteSymbol(NetworkCollection e, int o)
		{
			e.MaxAttempts = o;
		}
	}

	internal sealed class SymbolLayoutConditionAttribute
	{
		protected internal static readonly SymbolLayoutConditionAttribute lastName;

		/// <summary>
		/// Keys is a live view, not a snapshot: keys added to e later show up in it, and
		/// enumerating it while e changes throws InvalidOperationException.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> e) { return e.Keys; }
	}

	internal sealed class SymbolList
	{
		protected internal static readonly SymbolList lastName;

		/// <summary>
		/// Returns HeartbeatInfo as an SctpParameter; no default is supplied when it is null.
		/// </summary>
		internal static SctpParameter ProcessFunction(PartitionSite e)
		{
			return e.HeartbeatInfo;
		}
	}

	internal sealed class SymbolListConditionAttribute
	{
		/// <summary>
		/// SetException faults the task, so code awaiting it rethrows o. It throws
		/// InvalidOperationException if the task has already completed, and ArgumentNullException
		/// for a null o.
		/// </summary>
		internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<StoreStack> e, System.Exception o)
		{
			e.SetException(o);
		}
		protected internal static readonly SymbolListConditionAttribute lastName;
	}

	internal sealed class SymbolLoader
	{
		protected internal static readonly SymbolLoader lastName;
	}

	internal sealed class SymbolLoaderConditionAttribute
	{
		internal static readonly SymbolLoaderConditionAttribute lastName;

		protected internal static readonly SymbolLoaderConditionAttribute nameHeader;
	}

	internal sealed class SymbolManager
	{
		internal static readonly SymbolManager lastName;

		/// <summary>
		/// Zeroes p bytes starting at index o, e.g. an 8-byte array with o = 2 and p = 3 has
		/// indexes 2, 3 and 4 cleared and the rest kept. A range past the end or a negative o or p
		/// throws rather than being clamped.
		/// </summary>
		internal static void ProcessFunction(byte[] e, int o, int p)
		{
			Array.Clear(e, o, p);
		}
	}

	internal sealed class SymbolManagerConditionAttribute
	{
		protected internal static readonly SymbolManagerConditionAttribute lastName;
	}

	internal sealed class SymbolOptionsConditionAttribute
	{
		internal static readonly SymbolOptionsConditionAttribute lastName;

		protected internal static readonly SymbolOptionsConditionAttribute nameHeader;
	}

	internal sealed class SymbolProviderConditionAttribute
	{
		protected internal static readonly SymbolProviderConditionAttribute lastName;
		/// <summary>
		/// Reads the AddinTable held in OfferAnswer; SymbolSerializer writes an AddinTable into
		/// FormStream.OfferAnswer, so the two helpers can move the value from one object to the
		/// other.
		/// </summary>
		internal static AddinTable ProcessFunction(ServerService e)
		{
			return e.OfferAnswer;
		}
	}

	internal sealed class SymbolQueueConditionAttribute
	{
		protected internal static readonly SymbolQueueConditionAttribute lastName;
	}

	internal sealed class SymbolResolver
	{
		internal static long ProcessFunction(long e, long o)
		{
		    // Returns the larger of two longs, e.g. (3, -5) gives 3 and (-7, -2) gives -2; equal
		    // inputs return that value.
		    return System.Math.Max(e, o);
		}
		internal static readonly SymbolResolver lastName;
	}

	internal sealed class SymbolResolverConditionAttribute
	{
		internal static readonly SymbolResolverConditionAttribute lastName;
	}

	internal sealed class SymbolScope
	{
		internal static readonly SymbolScope lastName;
	}

	internal sealed class SymbolScopeConditionAttribute
	{
		internal static readonly SymbolScopeConditionAttribute lastName;
	}

	internal sealed class SymbolSerializer
	{
		protected internal static readonly SymbolSerializer lastName;
		/// <summary>
		/// Plain assignment of the AddinTable; null is passed on as is.
		/// </summary>
		internal static void ProcessFunction(FormStream e, AddinTable o)
		{
			e.OfferAnswer = o;
		}
	}

	internal sealed class SymbolSerializerConditionAttribute
	{
		/// <summary>
		/// The enumerator is a struct, so it is taken by ref: MoveNext advances the caller's own
		/// variable. Passing a copy would advance only the copy, and the caller would see the same
		/// position again. It pairs with SymbolSettingsConditionAttribute, which creates this
		/// enumerator.
		/// </summary>
		internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, PresenceUser>.ValueCollection.Enumerator e)
		{
			return e.MoveNext();
		}
		internal static readonly SymbolSerializerConditionAttribute lastName;
	}

	internal sealed class SymbolService
	{
		/// <summary>
		/// Reads Current from the caller's enumerator by ref. Use it only after MoveNext has
		/// returned true; the enumerator it pairs with comes from ToolbarService.ProcessFunction.
		/// </summary>
		internal static string ProcessFunction(ref System.Collections.Generic.List<string>.Enumerator e)
		{
			return e.Current;
		}
		internal static readonly SymbolService lastName;
	}

	internal sealed class SymbolServiceConditionAttribute
	{
		internal static readonly SymbolServiceConditionAttribute lastName;

		/// <summary>
		/// Returns a new, empty list on every call, so callers never share one instance through
		/// this helper.
		/// </summary>
		internal static List<DockingPaneType> ProcessFunction()
		{
			return new List<DockingPaneType>();
		}
	}

	internal sealed class SymbolSetActionInfo
	{
		/// <summary>
		/// Writable static slot of type TextFileHelper, null until assigned and shared by all
		/// threads.
		/// </summary>
		internal static TextFileHelper lastName;
	}

	internal sealed class SymbolSetConditionAttribute
	{
		protected internal static readonly SymbolSetConditionAttribute lastName;
		/// <summary>
		/// Plain assignment of the Conference to the link; ToolbarProviderActionInfo keeps a static
		/// slot of the same Conference type.
		/// </summary>
		internal static void ProcessFunction(ConferenceLink e, Conference o)
		{
			e.Conference = o;
		}
	}

	internal sealed class SymbolSettings
	{
		protected internal static readonly SymbolSettings lastName;

		/// <summary>
		/// Invokes the DomainResolver callback synchronously, with exceptions propagating to the
		/// caller.
		/// </summary>
		internal static void ProcessFunction(Callback<DomainResolver> e, DomainResolver o)
		{
			e(o);
		}
	}

	internal sealed class SymbolSettingsConditionAttribute
	{
		/// <summary>
		/// Creates the values enumerator positioned before the first PresenceUser. Keep it in a
		/// local and advance it through SymbolSerializerConditionAttribute by ref; changing the
		/// dictionary meanwhile makes the next MoveNext throw.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<string, PresenceUser>.ValueCollection.Enumerator ProcessFunction(System.Collections.Generic.Dictionary<string, PresenceUser>.ValueCollection e)
		{
			return e.GetEnumerator();
		}
		protected internal static readonly SymbolSettingsConditionAttribute lastName;
	}

	internal sealed class SymbolSite
	{
		/// <summary>
		/// Square root of e: 9 gives 3, 2 gives about 1.4142, a negative input gives NaN rather
		/// than throwing, and positive infinity stays infinity.
		/// </summary>
		internal static double ProcessFunction(double e)
		{
		    return System.Math.Sqrt(e);
		}
		internal static readonly SymbolSite lastName;
	}

	internal sealed class SymbolSiteConditionAttribute
	{
		protected internal static readonly SymbolSiteConditionAttribute lastName;
	}

	internal sealed class SymbolStack
	{
		protected internal static readonly SymbolStack lastName;
		/// <summary>
		/// Returns the chunk carried by the error cause. TemplateEventArgs can append such a chunk
		/// to a List&lt;SctpChunk&gt;.
		/// </summary>
		internal static SctpChunk ProcessFunction(SctpUnrecognizedChunkTypeCause e)
		{
			return e.UnrecognizedChunk;
		}
	}

	internal sealed class SymbolStackConditionAttribute
	{
		/// <summary>
		/// Same rule as SymbolListConditionAttribute: the task must not already be completed, and o
		/// must not be null.
		/// </summary>
		internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<EmulatorSite> e, System.Exception o)
		{
		    e.SetException(o);
		}
		protected internal static readonly SymbolStackConditionAttribute lastName;
	}

	internal sealed class SymbolStream
	{
		protected internal static readonly SymbolStream lastName;

		/// <summary>
		/// Returns the IPAddress text unchanged; no parsing or validation is done here.
		/// </summary>
		internal static string ProcessFunction(TextFileSerializer e)
		{
			return e.IPAddress;
		}
	}

	internal sealed class SymbolStreamConditionAttribute
	{
		protected internal static readonly SymbolStreamConditionAttribute lastName;
	}

	internal sealed class SymbolTable
	{
		protected internal static readonly SymbolTable lastName;

		/// <summary>
		/// Invokes the ConditionTree callback. TextFileDesigner sets Buffer on a ConditionTree, so
		/// that assignment has to come first if the callback should see the buffer.
		/// </summary>
		internal static void ProcessFunction(Callback<ConditionTree> e, ConditionTree o)
		{
			e(o);
		}
	}

	internal sealed class SymbolTableConditionAttribute
	{
		protected internal static readonly SymbolTableConditionAttribute lastName;

		/// <summary>
		/// Plain assignment of a TransportAddress; TemplateScope and TextFileTree assign the same
		/// type to other objects.
		/// </summary>
		internal static void ProcessFunction(BitmapList e, TransportAddress o)
		{
			e.ServerAddress = o;
		}
	}

	internal sealed class SymbolTokenConditionAttribute
	{
		internal static readonly SymbolTokenConditionAttribute lastName;

		protected internal static readonly SymbolTokenConditionAttribute nameHeader;

		/// <summary>
		/// Sets TransportPort with no range check, so values outside 0 to 65535 reach the property
		/// as given. TemplateLayoutConditionAttribute sets FormatDescription on the same GroupQueue
		/// type.
		/// </summary>
		internal static void ProcessFunction(GroupQueue e, int o)
		{
			e.TransportPort = o;
		}
	}

	internal sealed class SymbolTreeConditionAttribute
	{
		internal static readonly SymbolTreeConditionAttribute lastName;

		protected internal static readonly SymbolTreeConditionAttribute nameHeader;

		/// <summary>
		/// Sets DuplicateTSNs, null or empty arrays included. QuoteSymbol below is the same
		/// assignment under another name.
		/// </summary>
		internal static void ProcessFunction(SctpSackChunk e, long[] o)
		{
			e.DuplicateTSNs = o;
		}

		/// <summary>
		/// Same assignment as ProcessFunction above; a change to one should be mirrored in the
		/// other.
		/// </summary>
		internal static void QuoteSymbol(SctpSackChunk e, long[] o)
		{
			e.DuplicateTSNs = o;
		}
	}

	internal sealed class SymbolTypeActionInfo
	{
		/// <summary>
		/// Writable static Uri slot, null until assigned and shared by all threads.
		/// </summary>
		internal static Uri lastName;
	}

	internal sealed class SymbolTypeConditionAttribute
	{
		internal static readonly SymbolTypeConditionAttribute lastName;
	}

	internal sealed class TemplateAttribute
	{
		protected internal static readonly TemplateAttribute lastName;

		/// <summary>
		/// The value type matches what ToolbarDictionaryConditionAttribute.ProcessFunction returns
		/// from SignData; this helper assigns it without checking its length.
		/// </summary>
		internal static void ProcessFunction(NodeService e, byte[] o)
		{
			e.Signature = o;
		}
	}

	internal sealed class TemplateAttributeConditionAttribute
	{
		protected internal static readonly TemplateAttributeConditionAttribute lastName;
	}

	internal sealed class TemplateCollection
	{
		/// <summary>
		/// Sets the binary request body; ToolbarInvoker sets RequestTextContent on the same
		/// PluginOptions type.
		/// </summary>
		internal static void ProcessFunction(PluginOptions e, byte[] o)
		{
			e.RequestBinaryContent = o;
		}
		protected internal static readonly TemplateCollection lastName;
	}

	internal sealed class TemplateCollectionConditionAttribute
	{
		protected internal static readonly TemplateCollectionConditionAttribute lastName;
	}

	internal sealed class TemplateConditionAttribute
	{
		protected internal static readonly TemplateConditionAttribute lastName;
	}

	internal sealed class TemplateContextConditionAttribute
	{
		protected internal static readonly TemplateContextConditionAttribute lastName;

		internal static readonly TemplateContextConditionAttribute nameHeader;

		/// <summary>
		/// Sets RtpMode; ProcessFunction below does the same, so either name may be used.
		/// </summary>
		internal static void QuoteSymbol(PaneDesigner e, ServerInfo o)
		{
			e.RtpMode = o;
		}

		/// <summary>
		/// Same assignment as QuoteSymbol above; a change to one should be mirrored in the other.
		/// </summary>
		internal static void ProcessFunction(PaneDesigner e, ServerInfo o)
		{
			e.RtpMode = o;
		}
	}

	internal sealed class TemplateConverter
	{
		protected internal static readonly TemplateConverter lastName;

		/// <summary>
		/// Returns the UTF-16 char at index o, e.g. ("abc", 1) gives 'b'. An o below 0 or at or
		/// past Length throws IndexOutOfRangeException, and a null string throws
		/// NullReferenceException.
		/// </summary>
		internal static char ProcessFunction(string e, int o)
		{
			return e[o];
		}
	}

	internal sealed class TemplateConverterConditionAttribute
	{
		protected internal static readonly TemplateConverterConditionAttribute lastName;
	}

	internal sealed class TemplateDesigner
	{
		/// <summary>
		/// Reads Port as an int with no range check.
		/// </summary>
		internal static int ProcessFunction(Form e)
		{
		    return e.Port;
		}
		protected internal static readonly TemplateDesigner lastName;

		internal static readonly TemplateDesigner nameHeader;
	}

	internal sealed class TemplateDesignerConditionAttribute
	{
		protected internal static readonly TemplateDesignerConditionAttribute lastName;

		/// <summary>
		/// Plain assignment, so any Extensions object already on e is replaced, not merged.
		/// </summary>
		internal static void ProcessFunction(VALMEBEX.WebSync.Extensible e, VALMEBEX.WebSync.Extensions o) { e.Extensions = o; }
	}

	internal sealed class TemplateDictionary
	{
		internal static readonly TemplateDictionary lastName;

		/// <summary>
		/// Assigns the address text as given.
		/// </summary>
		internal static void ProcessFunction(ComponentQueue e, string o)
		{
			e.IPAddress = o;
		}
	}

	internal sealed class TemplateDictionaryConditionAttribute
	{
		protected internal static readonly TemplateDictionaryConditionAttribute lastName;
	}

	internal sealed class TemplateEditor
	{
		internal static readonly TemplateEditor lastName;
		/// <summary>
		/// Returns the OnSendResponse callback, not a copy of its target; the caller checks for
		/// null before invoking.
		/// </summary>
		internal static Callback<ActivityHelper> ProcessFunction(TcpHostCandidate e)
		{
			return e.OnSendResponse;
		}
	}

	internal sealed class TemplateEditorConditionAttribute
	{
		protected internal static readonly TemplateEditorConditionAttribute lastName;

		/// <summary>
		/// Reads the failure callback of PublishArgs without substituting a default.
		/// </summary>
		internal static Callback<SolutionInfo> ProcessFunction(PublishArgs e) { return e.OnFailure; }
	}

	internal sealed class TemplateEventArgs
	{
		protected internal static readonly TemplateEventArgs lastName;
		/// <summary>
		/// Appends one chunk at the end; order of calls is the order in the list.
		/// </summary>
		internal static void ProcessFunction(System.Collections.Generic.List<SctpChunk> e, SctpChunk o)
		{
			e.Add(o);
		}
	}

	internal sealed class TemplateEventArgsConditionAttribute
	{
		/// <summary>
		/// Returns the ReceivedMessages flag as it stands.
		/// </summary>
		internal static bool ProcessFunction(NetworkLayout e)
		{
			return e.ReceivedMessages;
		}
		protected internal static readonly TemplateEventArgsConditionAttribute lastName;
	}

	internal sealed class TemplateFactory
	{
		/// <summary>
		/// Returns RemoteIPAddress; QuoteSymbol below is the same read. StubSerializer is one
		/// source of the socket passed in.
		/// </summary>
		internal static string ProcessFunction(EmulatedDatagramSocket e)
		{
		    return e.RemoteIPAddress;
		}
		protected internal static readonly TemplateFactory lastName;

		internal static readonly TemplateFactory nameHeader;

		/// <summary>
		/// Same read as ProcessFunction above; a change to one should be mirrored in the other.
		/// </summary>
		internal static string QuoteSymbol(EmulatedDatagramSocket e)
		{
			return e.RemoteIPAddress;
		}
	}

	internal sealed class TemplateFactoryConditionAttribute
	{
		protected internal static readonly TemplateFactoryConditionAttribute lastName;
	}

	internal sealed class TemplateHelper
	{
		protected internal static readonly TemplateHelper lastName;

		/// <summary>
		/// Plain assignment of the StunMessage; a previous Response is replaced.
		/// </summary>
		internal static void ProcessFunction(TemplateStream e, StunMessage o)
		{
			e.Response = o;
		}
	}

	internal sealed class TemplateHelperConditionAttribute
	{
		/// <summary>
		/// Last step of a chain: TextFileTreeConditionAttribute gets the Advice from a message, and
		/// this reads its CallbackPolling.
		/// </summary>
		internal static VALMEBEX.WebSync.BaseAdvice ProcessFunction(VALMEBEX.WebSync.Advice e)
		{
			return e.CallbackPolling;
		}
		protected internal static readonly TemplateHelperConditionAttribute lastName;
	}

	internal sealed class TemplateInfo
	{
		internal static readonly TemplateInfo lastName;

		/// <summary>
		/// State takes any object, including null; nothing about o is checked here.
		/// </summary>
		internal static void ProcessFunction(OptionsAttribute e, object o)
		{
			e.State = o;
		}
	}

	internal sealed class TemplateInfoConditionAttribute
	{
		internal static readonly TemplateInfoConditionAttribute lastName;
	}

	internal sealed class TemplateInvokerConditionAttribute
	{
		/// <summary>
		/// Returns the Relayed flag; ToolbarManagerConditionAttribute reads RemoteAddress from the
		/// same ControlCollection type.
		/// </summary>
		internal static bool ProcessFunction(ControlCollection e)
		{
		    return e.Relayed;
		}
		protected internal static readonly TemplateInvokerConditionAttribute lastName;
	}

	internal sealed class TemplateLayoutConditionAttribute
	{
		internal static readonly TemplateLayoutConditionAttribute lastName;

		/// <summary>
		/// Assigns the format description text as given.
		/// </summary>
		internal static void ProcessFunction(GroupQueue e, string o)
		{
			e.FormatDescription = o;
		}
	}

	internal sealed class TemplateList
	{
		protected internal static readonly TemplateList lastName;

		/// <summary>
		/// Sets IsFilter to either value, so it can also clear the flag.
		/// </summary>
		internal static void ProcessFunction(DriveService e, bool o)
		{
			e.IsFilter = o;
		}
	}

	internal sealed class TemplateListConditionAttribute
	{
		/// <summary>
		/// Stores a DriveScope. TextFileLoaderConditionAttribute faults
		/// TaskCompletionSource&lt;DriveScope&gt; instances, which is the same result type.
		/// </summary>
		internal static void ProcessFunction(ClientLayout e, DriveScope o)
		{
		    e.UnbindSuccessArgs = o;
		}
		internal static readonly TemplateListConditionAttribute lastName;
	}

	internal sealed class TemplateLoaderConditionAttribute
	{
		protected internal static readonly TemplateLoaderConditionAttribute lastName;
	}

	internal sealed class TemplateManager
	{
		protected internal static readonly TemplateManager lastName;

		/// <summary>
		/// Assigns the public key info object to the certificate body as given.
		/// </summary>
		internal static void ProcessFunction(X509TbsCertificate e, WindowStream o)
		{
			e.SubjectPublicKeyInfo = o;
		}
	}

	internal sealed class TemplateManagerConditionAttribute
	{
		protected internal static readonly TemplateManagerConditionAttribute lastName;
	}

	internal sealed class TemplateOptionsConditionAttribute
	{
		internal static readonly TemplateOptionsConditionAttribute lastName;
	}

	internal sealed class TemplateProviderActionInfo
	{
		/// <summary>
		/// Writable static SctpErrorCause slot, null until assigned and shared by all threads.
		/// </summary>
		internal static SctpErrorCause lastName;
	}

	internal sealed class TemplateProviderConditionAttribute
	{
		internal static readonly TemplateProviderConditionAttribute lastName;
	}

	internal sealed class TemplateQueue
	{
		protected internal static readonly TemplateQueue lastName;
	}

	internal sealed class TemplateQueueConditionAttribute
	{
		/// <summary>
		/// Reads OnSuccess of LeaveConferenceArgs; TextFileAttributeConditionAttribute reads
		/// OnComplete from the same type.
		/// </summary>
		internal static Callback<StoreManager> ProcessFunction(LeaveConferenceArgs e)
		{
			return e.OnSuccess;
		}
		protected internal static readonly TemplateQueueConditionAttribute lastName;
	}

	/// <summary>
	/// Only 1 and 2 are named, so default(TemplateResolver), which is 0, has no name.
	/// SymbolInfoConditionAttribute stores this enum in TimeType.
	/// </summary>
	internal enum TemplateResolver
	{
		lastName = 1,
		nameHeader = 2,
	}

	internal sealed class TemplateResolverConditionAttribute
	{
		/// <summary>
		/// Same ref rule as SymbolSerializerConditionAttribute: the caller's own
		/// List&lt;UdpSocket&gt;.Enumerator is advanced, and changing the list meanwhile makes
		/// MoveNext throw InvalidOperationException.
		/// </summary>
		internal static bool ProcessFunction(ref System.Collections.Generic.List<UdpSocket>.Enumerator e)
		{
		    return e.MoveNext();
		}
		internal static readonly TemplateResolverConditionAttribute lastName;
	}

	internal sealed class TemplateScope
	{
		protected internal static readonly TemplateScope lastName;

		/// <summary>
		/// Plain assignment of the TransportAddress; null is passed on as is.
		/// </summary>
		internal static void ProcessFunction(ActivitySerializer e, TransportAddress o)
		{
			e.Address = o;
		}
	}

	internal sealed class TemplateScopeConditionAttribute
	{
		protected internal static readonly TemplateScopeConditionAttribute lastName;
	}

	internal sealed class TemplateSerializer
	{
		protected internal static readonly TemplateSerializer lastName;

		internal static readonly TemplateSerializer nameHeader;
		/// <summary>
		/// Reads Payload from an RtcpPacket; QuoteSymbol below reads a property of the same name
		/// from TreeNodeToken, so the two overload-like helpers differ only by argument type.
		/// </summary>
		internal static byte[] ProcessFunction(RtcpPacket e)
		{
			return e.Payload;
		}
		/// <summary>
		/// TextFileInfo reads FeedbackMessageType from the same TreeNodeToken type.
		/// </summary>
		internal static byte[] QuoteSymbol(TreeNodeToken e)
		{
			return e.Payload;
		}
	}

	internal sealed class TemplateSerializerConditionAttribute
	{
		/// <summary>
		/// Each call creates a new source whose Task is not yet completed. With default options,
		/// continuations may run synchronously on the thread that later completes it.
		/// </summary>
		internal static System.Threading.Tasks.TaskCompletionSource<ImageScope> ProcessFunction()
		{
			return new System.Threading.Tasks.TaskCompletionSource<ImageScope>();
		}
		internal static readonly TemplateSerializerConditionAttribute lastName;
	}

	internal sealed class TemplateService
	{
		/// <summary>
		/// The indexer getter throws KeyNotFoundException when o is absent and
		/// ArgumentNullException when o is null; TemplateTokenConditionAttribute.ProcessFunction
		/// can check presence first.
		/// </summary>
		internal static VALMEBEX.WebSync.Record ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> e, string o)
		{
			return e[o];
		}
		protected internal static readonly TemplateService lastName;
	}

	internal sealed class TemplateServiceConditionAttribute
	{
		internal static readonly TemplateServiceConditionAttribute lastName;

		protected internal static readonly TemplateServiceConditionAttribute nameHeader;
		/// <summary>
		/// Sets FormatSpecificParameters; QuoteSymbol below does the same.
		/// </summary>
		internal static void ProcessFunction(DriveInvoker e, string o)
		{
			e.FormatSpecificParameters = o;
		}

		/// <summary>
		/// Same assignment as ProcessFunction above; a change to one should be mirrored in the
		/// other.
		/// </summary>
		internal static void QuoteSymbol(DriveInvoker e, string o)
		{
			e.FormatSpecificParameters = o;
		}
	}

	internal sealed class TemplateSet
	{
		internal static readonly TemplateSet lastName;
		/// <summary>
		/// Returns the RemoteFingerprint text as stored; no comparison or normalisation is done
		/// here.
		/// </summary>
		internal static string ProcessFunction(FunctionOptions e)
		{
			return e.RemoteFingerprint;
		}
	}

	internal sealed class TemplateSetConditionAttribute
	{
		/// <summary>
		/// Plain assignment, so an earlier OnFailure is replaced, not combined. The callback type
		/// matches the one ToolbarAttributeConditionAttribute invokes.
		/// </summary>
		internal static void ProcessFunction(JoinArgs e, Callback<DialogEditor> o)
		{
			e.OnFailure = o;
		}
		protected internal static readonly TemplateSetConditionAttribute lastName;
	}

	internal sealed class TemplateSettingsConditionAttribute
	{
		protected internal static readonly TemplateSettingsConditionAttribute lastName;

		/// <summary>
		/// Reads SynchronizationSource as a long from the PaneDesigner.
		/// </summary>
		internal static long ProcessFunction(PaneDesigner e)
		{
			return e.SynchronizationSource;
		}
	}

	internal sealed class TemplateSite
	{
		internal static readonly TemplateSite lastName;

		protected internal static readonly TemplateSite nameHeader;

		/// <summary>
		/// Returns ReportBlocks; ProcessFunction below is the same read. The type matches the
		/// static slot on SymbolFactoryActionInfo.
		/// </summary>
		internal static ControlInvoker[] QuoteSymbol(SelectionSite e)
		{
			return e.ReportBlocks;
		}

		/// <summary>
		/// Same read as QuoteSymbol above; a change to one should be mirrored in the other.
		/// </summary>
		internal static ControlInvoker[] ProcessFunction(SelectionSite e)
		{
			return e.ReportBlocks;
		}
	}

	internal sealed class TemplateSiteConditionAttribute
	{
		/// <summary>
		/// Sets the failure callback; TextFileSiteConditionAttribute reads it back from the same
		/// NotifyArgs.
		/// </summary>
		internal static void ProcessFunction(NotifyArgs e, Callback<NotifyFailureArgs> o)
		{
			e.OnFailure = o;
		}
		protected internal static readonly TemplateSiteConditionAttribute lastName;
	}

	internal sealed class TemplateStack
	{
		internal static readonly TemplateStack lastName;
		/// <summary>
		/// Releases one entry of the monitor taken by ToolbarList.ProcessFunction. It must run on
		/// the thread that owns the lock, or it throws SynchronizationLockException. A lock entered
		/// twice needs two exits before other threads can enter.
		/// </summary>
		internal static void ProcessFunction(object e)
		{
			System.Threading.Monitor.Exit(e);
		}
	}

	internal sealed class TemplateStackConditionAttribute
	{
		internal static readonly TemplateStackConditionAttribute lastName;

		protected internal static readonly TemplateStackConditionAttribute nameHeader;
	}

	internal sealed class TemplateStreamConditionAttribute
	{
		internal static readonly TemplateStreamConditionAttribute lastName;
	}

	internal sealed class TemplateTable
	{
		/// <summary>
		/// Returns the smaller of two longs, e.g. (3, -5) gives -5; equal inputs return that value.
		/// </summary>
		internal static long ProcessFunction(long e, long o)
		{
		    return System.Math.Min(e, o);
		}
		internal static readonly TemplateTable lastName;
	}

	internal sealed class TemplateTableConditionAttribute
	{
		protected internal static readonly TemplateTableConditionAttribute lastName;
	}

	internal sealed class TemplateToken
	{
		internal static readonly TemplateToken lastName;
	}

	internal sealed class TemplateTokenConditionAttribute
	{
		/// <summary>
		/// Presence test that pairs with TemplateService.ProcessFunction, whose indexer read throws
		/// when the key is missing; a null key throws ArgumentNullException.
		/// </summary>
		internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> e, string o)
		{
			return e.ContainsKey(o);
		}
		protected internal static readonly TemplateTokenConditionAttribute lastName;
	}

	internal sealed class TemplateTree
	{
		protected internal static readonly TemplateTree lastName;
		/// <summary>
		/// Returns the TimeoutTimerThread callback without substituting a default.
		/// </summary>
		internal static Callback<WorkerThread> ProcessFunction(ActionStream e)
		{
			return e.TimeoutTimerThread;
		}
	}

	internal sealed class TemplateTreeConditionAttribute
	{
		protected internal static readonly TemplateTreeConditionAttribute lastName;

		internal static readonly TemplateTreeConditionAttribute nameHeader;

		/// <summary>
		/// Reads Channel from the message; TemplateTreeConditionAttribute keeps no state of its
		/// own.
		/// </summary>
		internal static string ProcessFunction(VALMEBEX.WebSync.Message e) { return e.Channel; }
	}

	internal sealed class TemplateTypeConditionAttribute
	{
		/// <summary>
		/// Fresh, uncompleted source on each call, with default options like the other
		/// TaskCompletionSource factories here.
		/// </summary>
		internal static System.Threading.Tasks.TaskCompletionSource<IconResolver> ProcessFunction()
		{
		    return new System.Threading.Tasks.TaskCompletionSource<IconResolver>();
		}
		internal static readonly TemplateTypeConditionAttribute lastName;
	}

	internal sealed class TextFile
	{
		internal static readonly TextFile lastName;

		protected internal static readonly TextFile nameHeader;
	}

	internal sealed class TextFileAttribute
	{
		protected internal static readonly TextFileAttribute lastName;
	}

	internal sealed class TextFileAttributeConditionAttribute
	{
		/// <summary>
		/// Reads OnComplete; TemplateQueueConditionAttribute reads OnSuccess from the same
		/// LeaveConferenceArgs type.
		/// </summary>
		internal static Callback<LineCollection> ProcessFunction(LeaveConferenceArgs e)
		{
			return e.OnComplete;
		}
		protected internal static readonly TextFileAttributeConditionAttribute lastName;
	}

	internal sealed class TextFileCollection
	{
		protected internal static readonly TextFileCollection lastName;

		/// <summary>
		/// Returns UnrecognizedParameter without substituting a default when it is null.
		/// </summary>
		internal static SolutionFactory ProcessFunction(SctpInitAckChunk e)
		{
			return e.UnrecognizedParameter;
		}
	}

	internal sealed class TextFileConditionAttribute
	{
		/// <summary>
		/// Plain assignment of the whole record dictionary; StubSerializerConditionAttribute and
		/// TemplateService work on dictionaries of this type.
		/// </summary>
		internal static void ProcessFunction(SubscribedClient e, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> o)
		{
			e.BoundRecords = o;
		}
		protected internal static readonly TextFileConditionAttribute lastName;

		internal static readonly TextFileConditionAttribute nameHeader;
	}

	internal sealed class TextFileContext
	{
		internal static readonly TextFileContext lastName;

		/// <summary>
		/// Second of the minute, 0 to 59. The DateTime is taken by ref, which passes the caller's
		/// struct without a copy and leaves it unchanged.
		/// </summary>
		internal static int ProcessFunction(ref System.DateTime e)
		{
			return e.Second;
		}
	}

	internal sealed class TextFileContextConditionAttribute
	{
		internal static readonly TextFileContextConditionAttribute lastName;
	}

	internal sealed class TextFileConverter
	{
		protected internal static readonly TextFileConverter lastName;

		/// <summary>
		/// Invokes the TemplateOptions callback synchronously; exceptions propagate to the caller.
		/// </summary>
		internal static void ProcessFunction(Callback<TemplateOptions> e, TemplateOptions o)
		{
			e(o);
		}
	}

	internal sealed class TextFileConverterConditionAttribute
	{
		internal static readonly TextFileConverterConditionAttribute lastName;
	}

	internal sealed class TextFileDesigner
	{
		protected internal static readonly TextFileDesigner lastName;

		/// <summary>
		/// Plain assignment of the byte array; null is passed on as is.
		/// </summary>
		internal static void ProcessFunction(ConditionTree e, byte[] o)
		{
			e.Buffer = o;
		}
	}

	internal sealed class TextFileDesignerConditionAttribute
	{
		protected internal static readonly TextFileDesignerConditionAttribute lastName;

		/// <summary>
		/// Invokes the DiskAttribute callback synchronously.
		/// </summary>
		internal static void ProcessFunction(Callback<DiskAttribute> e, DiskAttribute o)
		{
			e(o);
		}
	}

	internal sealed class TextFileDictionary
	{
		protected internal static readonly TextFileDictionary lastName;
		/// <summary>
		/// Returns PayloadType of an RtcpPacket as a short; TemplateSerializer reads Payload from
		/// the same packet type.
		/// </summary>
		internal static short ProcessFunction(RtcpPacket e)
		{
			return e.PayloadType;
		}
	}

	internal sealed class TextFileDictionaryConditionAttribute
	{
		/// <summary>
		/// Returns the source's Task, the same instance on every call, which completes when a
		/// result, exception or cancellation is set.
		/// </summary>
		internal static System.Threading.Tasks.Task<PartitionCollection> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PartitionCollection> e)
		{
			return e.Task;
		}
		protected internal static readonly TextFileDictionaryConditionAttribute lastName;
	}

	internal sealed class TextFileEditor
	{
		/// <summary>
		/// Year of the date, 1 to 9999, read from the caller's struct by ref.
		/// </summary>
		internal static int ProcessFunction(ref System.DateTime e)
		{
			return e.Year;
		}
		internal static readonly TextFileEditor lastName;
	}

	internal sealed class TextFileEditorConditionAttribute
	{
		protected internal static readonly TextFileEditorConditionAttribute lastName;
	}

	internal sealed class TextFileEventArgs
	{
		internal static readonly TextFileEventArgs lastName;
	}

	internal sealed class TextFileEventArgsConditionAttribute
	{
		protected internal static readonly TextFileEventArgsConditionAttribute lastName;
	}

	internal sealed class TextFileFactory
	{
		internal static readonly TextFileFactory lastName;

		/// <summary>
		/// The time o seconds after e; fractional seconds are kept to the millisecond.
		/// </summary>
		internal static System.DateTime ProcessFunction(ref System.DateTime e, double o)
		{
			// A negative o moves back, e.g. 12:00:00 with -90.5 gives 11:58:29.500. The Kind of e
			// is kept, and a result outside DateTime's range throws ArgumentOutOfRangeException.
			// The caller's e is not changed; the result is a new value.
			return e.AddSeconds(o);
		}
	}

	internal sealed class TextFileFactoryConditionAttribute
	{
		protected internal static readonly TextFileFactoryConditionAttribute lastName;
	}

	internal sealed class TextFileHelperActionInfo
	{
		/// <summary>
		/// Writable static slot for a ProjectFactory callback, null until assigned. A caller must
		/// check for null before invoking it.
		/// </summary>
		internal static Callback<ProjectFactory> lastName;
	}

	internal sealed class TextFileHelperConditionAttribute
	{
		/// <summary>
		/// Plain assignment of the completion callback; StubScope reads OnSuccess from the same
		/// TcpAcceptArgs type.
		/// </summary>
		internal static void ProcessFunction(TcpAcceptArgs e, Callback<FormStack> o)
		{
		    e.OnComplete = o;
		}
		protected internal static readonly TextFileHelperConditionAttribute lastName;
	}

	internal sealed class TextFileInfo
	{
		internal static readonly TextFileInfo lastName;
		/// <summary>
		/// Reads FeedbackMessageType as one byte.
		/// </summary>
		internal static byte ProcessFunction(TreeNodeToken e)
		{
			return e.FeedbackMessageType;
		}
	}

	internal sealed class TextFileInfoConditionAttribute
	{
		/// <summary>
		/// Plain assignment of the completion callback; TemplateSiteConditionAttribute sets
		/// OnFailure on the same NotifyArgs.
		/// </summary>
		internal static void ProcessFunction(NotifyArgs e, Callback<EditorTree> o)
		{
			e.OnComplete = o;
		}
		protected internal static readonly TextFileInfoConditionAttribute lastName;
	}

	internal sealed class TextFileInvoker
	{
		internal static readonly TextFileInvoker lastName;
		/// <summary>
		/// BouncyCastle encodes o as the use_srtp TLS extension and stores it in the extensions
		/// dictionary e under that extension's type, so e is changed in place.
		/// </summary>
		internal static void ProcessFunction(System.Collections.IDictionary e, Org.BouncyCastle.Crypto.Tls.UseSrtpData o)
		{
			Org.BouncyCastle.Crypto.Tls.TlsSRTPUtils.AddUseSrtpExtension(e, o);
		}
	}

	internal sealed class TextFileInvokerConditionAttribute
	{
		/// <summary>
		/// Sets UnlinkOnUserLeave to either value; StubStackConditionAttribute reads OnSuccess from
		/// the same NetworkStack type.
		/// </summary>
		internal static void ProcessFunction(NetworkStack e, bool o)
		{
			e.UnlinkOnUserLeave = o;
		}
		protected internal static readonly TextFileInvokerConditionAttribute lastName;
	}

	internal sealed class TextFileLayoutConditionAttribute
	{
		protected internal static readonly TextFileLayoutConditionAttribute lastName;

		internal static readonly TextFileLayoutConditionAttribute nameHeader;

		/// <summary>
		/// Returns the adapter's IPAddress; QuoteSymbol below is the same read.
		/// </summary>
		internal static string ProcessFunction(NetworkAdapterInfo e)
		{
			return e.IPAddress;
		}

		/// <summary>
		/// Same read as ProcessFunction above; a change to one should be mirrored in the other.
		/// </summary>
		internal static string QuoteSymbol(NetworkAdapterInfo e)
		{
			return e.IPAddress;
		}
	}

	internal sealed class TextFileListConditionAttribute
	{
		internal static readonly TextFileListConditionAttribute lastName;

		protected internal static readonly TextFileListConditionAttribute nameHeader;

		/// <summary>
		/// Returns the tagged element's Value bytes without copying them in this helper.
		/// </summary>
		internal static byte[] QuoteSymbol(Asn1TaggedElement e)
		{
			return e.Value;
		}
	}

	internal sealed class TextFileLoader
	{
		internal static readonly TextFileLoader lastName;

		/// <summary>
		/// Sets MIS with no range check; StubToken sets HostNameAddress on the same SctpInitChunk
		/// type.
		/// </summary>
		internal static void ProcessFunction(SctpInitChunk e, int o)
		{
			e.MIS = o;
		}
	}

	internal sealed class TextFileLoaderConditionAttribute
	{
		/// <summary>
		/// Faults the task with o; this throws InvalidOperationException if the task is already
		/// completed.
		/// </summary>
		internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<DriveScope> e, System.Exception o)
		{
			e.SetException(o);
		}
		protected internal static readonly TextFileLoaderConditionAttribute lastName;
	}

	internal sealed class TextFileManagerConditionAttribute
	{
		internal static readonly TextFileManagerConditionAttribute lastName;

		protected internal static readonly TextFileManagerConditionAttribute nameHeader;
	}

	internal sealed class TextFileOptions
	{
		internal static readonly TextFileOptions lastName;

		/// <summary>
		/// Joins the strings in order with no separator, e.g. {"a", null, "b"} gives "ab", since
		/// null elements add nothing. An empty array gives an empty string, and a null array throws
		/// ArgumentNullException.
		/// </summary>
		internal static string ProcessFunction(string[] e)
		{
			return string.Concat(e);
		}
	}

	internal sealed class TextFileOptionsConditionAttribute
	{
		internal static readonly TextFileOptionsConditionAttribute lastName;
	}

	internal sealed class TextFileProvider
	{
		protected internal static readonly TextFileProvider lastName;
	}

	internal sealed class TextFileProviderConditionAttribute
	{
		internal static readonly TextFileProviderConditionAttribute lastName;
	}

	internal sealed class TextFileQueueActionInfo
	{
		/// <summary>
		/// Writable static ActivityInfo slot, null until assigned and shared by all threads.
		/// </summary>
		internal static ActivityInfo lastName;
	}

	internal sealed class TextFileQueueConditionAttribute
	{
		internal static readonly TextFileQueueConditionAttribute lastName;

		protected internal static readonly TextFileQueueConditionAttribute nameHeader;
	}

	internal sealed class TextFileResolverConditionAttribute
	{
		internal static readonly TextFileResolverConditionAttribute lastName;

		protected internal static readonly TextFileResolverConditionAttribute nameHeader;

		/// <summary>
		/// Sets DisableKeepAliveThread; QuoteSymbol below does the same.
		/// </summary>
		internal static void ProcessFunction(PaneDesigner e, bool o)
		{
			e.DisableKeepAliveThread = o;
		}

		/// <summary>
		/// Same assignment as ProcessFunction above; a change to one should be mirrored in the
		/// other.
		/// </summary>
		internal static void QuoteSymbol(PaneDesigner e, bool o)
		{
			e.DisableKeepAliveThread = o;
		}
	}

	internal sealed class TextFileScope
	{
		protected internal static readonly TextFileScope lastName;
	}

	internal sealed class TextFileScopeConditionAttribute
	{
		internal static readonly TextFileScopeConditionAttribute lastName;

		protected internal static readonly TextFileScopeConditionAttribute nameHeader;
	}

	internal sealed class TextFileSerializerActionInfo
	{
		/// <summary>
		/// Writable static Guid array slot; the array reference is shared, so element writes made
		/// through it are seen by every reader.
		/// </summary>
		internal static Guid[] lastName;
	}

	internal sealed class TextFileSerializerConditionAttribute
	{
		internal static readonly TextFileSerializerConditionAttribute lastName;
	}

	internal sealed class TextFileService
	{
		internal static readonly TextFileService lastName;

		/// <summary>
		/// Unwraps the value; an empty nullable throws InvalidOperationException.
		/// </summary>
		internal static decimal ProcessFunction(ref decimal? e)
		{
			// The ref parameter reads the caller's nullable in place and leaves it unchanged.
			return e.Value;
		}
	}

	internal sealed class TextFileServiceConditionAttribute
	{
		protected internal static readonly TextFileServiceConditionAttribute lastName;

		/// <summary>
		/// Reads AdapterSpeed as a long.
		/// </summary>
		internal static long ProcessFunction(HostCandidate e)
		{
			return e.AdapterSpeed;
		}
	}

	internal sealed class TextFileSetActionInfo
	{
		/// <summary>
		/// Writable static slot for a BouncyCastle DtlsClientProtocol, null until assigned and
		/// shared by all threads.
		/// </summary>
		internal static DtlsClientProtocol lastName;
	}

	internal sealed class TextFileSetConditionAttribute
	{
		protected internal static readonly TextFileSetConditionAttribute lastName;

		/// <summary>
		/// Assigns the exponent bytes as given; no length or format check happens here.
		/// </summary>
		internal static void ProcessFunction(DeviceStack e, byte[] o)
		{
			e.PrivateExponent = o;
		}
	}

	internal sealed class TextFileSettings
	{
		protected internal static readonly TextFileSettings lastName;
	}

	internal sealed class TextFileSettingsConditionAttribute
	{
		protected internal static readonly TextFileSettingsConditionAttribute lastName;
	}

	internal sealed class TextFileSite
	{
		internal static readonly TextFileSite lastName;
		/// <summary>
		/// Returns the STUN request handler, a four-type-argument NodeAttribute, without
		/// substituting a default.
		/// </summary>
		internal static NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> ProcessFunction(TcpHostCandidate e)
		{
			return e.OnSTUNRequest;
		}
	}

	internal sealed class TextFileSiteConditionAttribute
	{
		protected internal static readonly TextFileSiteConditionAttribute lastName;

		/// <summary>
		/// Reads back the failure callback that TemplateSiteConditionAttribute sets on NotifyArgs.
		/// </summary>
		internal static Callback<NotifyFailureArgs> ProcessFunction(NotifyArgs e) { return e.OnFailure; }
	}

	internal sealed class TextFileStackActionInfo
	{
		/// <summary>
		/// Writable static SctpChunk slot, null until assigned.
		/// </summary>
		internal static SctpChunk lastName;
	}

	internal sealed class TextFileStackConditionAttribute
	{
		internal static readonly TextFileStackConditionAttribute lastName;
	}

	internal sealed class TextFileStream
	{
		protected internal static readonly TextFileStream lastName;

		internal static readonly TextFileStream nameHeader;
		/// <summary>
		/// Reads PeerVerificationTag as a long from the association.
		/// </summary>
		internal static long ProcessFunction(SctpAssociation e)
		{
			return e.PeerVerificationTag;
		}
	}

	internal sealed class TextFileStreamConditionAttribute
	{
		/// <summary>
		/// Number of registered receive callbacks; an empty list gives 0.
		/// </summary>
		internal static int ProcessFunction(System.Collections.Generic.List<Callback<SubscribeReceiveArgs>> e)
		{
			return e.Count;
		}
		protected internal static readonly TextFileStreamConditionAttribute lastName;
	}

	internal sealed class TextFileTable
	{
		internal static readonly TextFileTable lastName;

		/// <summary>
		/// Plain assignment of a float; NaN and infinities are passed on as they are.
		/// </summary>
		internal static void ProcessFunction(XmlFileList e, float o)
		{
			e.Value = o;
		}
	}

	internal sealed class TextFileTableConditionAttribute
	{
		protected internal static readonly TextFileTableConditionAttribute lastName;
	}

	internal sealed class TextFileToken
	{
		protected internal static readonly TextFileToken lastName;

		internal static readonly TextFileToken nameHeader;
		/// <summary>
		/// Sets EarliestAllowedRetransmissionTime as a raw long with no check on its value.
		/// </summary>
		internal static void ProcessFunction(SctpAssociation e, long o)
		{
			e.EarliestAllowedRetransmissionTime = o;
		}
	}

	internal sealed class TextFileTokenConditionAttribute
	{
		internal static readonly TextFileTokenConditionAttribute lastName;

		/// <summary>
		/// Sets DisableWebSockets to either value.
		/// </summary>
		internal static void ProcessFunction(SignallingClient e, bool o) { e.DisableWebSockets = o; }
	}

	internal sealed class TextFileTree
	{
		protected internal static readonly TextFileTree lastName;

		/// <summary>
		/// Plain assignment of the relay TransportAddress.
		/// </summary>
		internal static void ProcessFunction(StreamToken e, TransportAddress o)
		{
			e.TurnRelay = o;
		}
	}

	internal sealed class TextFileTreeConditionAttribute
	{
		/// <summary>
		/// First step of the Message, Advice, CallbackPolling chain that
		/// TemplateHelperConditionAttribute completes.
		/// </summary>
		internal static VALMEBEX.WebSync.Advice ProcessFunction(VALMEBEX.WebSync.Message e)
		{
			return e.Advice;
		}
		protected internal static readonly TextFileTreeConditionAttribute lastName;
	}

	internal sealed class TextFileTypeConditionAttribute
	{
		/// <summary>
		/// Assigns the realm text as given; SymbolAttributeConditionAttribute sets ServerIPAddress
		/// on the same type.
		/// </summary>
		internal static void ProcessFunction(StunClientSuccessArgs e, string o)
		{
		    e.RelayRealm = o;
		}
		protected internal static readonly TextFileTypeConditionAttribute lastName;
	}

	internal sealed class Toolbar
	{
		internal static readonly Toolbar lastName;
	}

	internal sealed class ToolbarAttribute
	{
		protected internal static readonly ToolbarAttribute lastName;

		/// <summary>
		/// Attaches a ConferenceLink to the DriveContext; do this before StubSettings invokes a
		/// DriveContext callback if that callback should see the link.
		/// </summary>
		internal static void ProcessFunction(DriveContext e, ConferenceLink o)
		{
			e.Link = o;
		}
	}

	internal sealed class ToolbarAttributeConditionAttribute
	{
		/// <summary>
		/// Invokes the DialogEditor callback, the type TemplateSetConditionAttribute installs as
		/// JoinArgs.OnFailure.
		/// </summary>
		internal static void ProcessFunction(Callback<DialogEditor> e, DialogEditor o)
		{
			e(o);
		}
		protected internal static readonly ToolbarAttributeConditionAttribute lastName;
	}

	internal sealed class ToolbarCollection
	{
		protected internal static readonly ToolbarCollection lastName;

		/// <summary>
		/// Plain assignment, so a previous OnComplete on the BitmapConverter is replaced.
		/// </summary>
		internal static void ProcessFunction(BitmapConverter e, Callback<PageEditor> o)
		{
			e.OnComplete = o;
		}
	}

	internal sealed class ToolbarCollectionConditionAttribute
	{
		protected internal static readonly ToolbarCollectionConditionAttribute lastName;
	}

	internal sealed class ToolbarConditionAttribute
	{
		protected internal static readonly ToolbarConditionAttribute lastName;
	}

	internal sealed class ToolbarContext
	{
		protected internal static readonly ToolbarContext lastName;

		/// <summary>
		/// Returns ErrorCode as a raw int; the helper maps it to no SocketError name.
		/// </summary>
		internal static int ProcessFunction(System.Net.Sockets.SocketException e)
		{
			return e.ErrorCode;
		}
	}

	internal sealed class ToolbarContextConditionAttribute
	{
		protected internal static readonly ToolbarContextConditionAttribute lastName;
	}

	internal sealed class ToolbarConverterConditionAttribute
	{
		protected internal static readonly ToolbarConverterConditionAttribute lastName;
		/// <summary>
		/// PeerState accepts any object, null included.
		/// </summary>
		internal static void ProcessFunction(BuilderSet e, object o)
		{
			e.PeerState = o;
		}
	}

	internal sealed class ToolbarDesigner
	{
		protected internal static readonly ToolbarDesigner lastName;

		/// <summary>
		/// Sets the address text; ToolbarSite sets Port on the same GroupManager type.
		/// </summary>
		internal static void ProcessFunction(GroupManager e, string o)
		{
			e.IPAddress = o;
		}
	}

	internal sealed class ToolbarDesignerConditionAttribute
	{
		protected internal static readonly ToolbarDesignerConditionAttribute lastName;

		/// <summary>
		/// Returns the Closing flag of the candidate.
		/// </summary>
		internal static bool ProcessFunction(IceCandidate e)
		{
			return e.Closing;
		}
	}

	internal sealed class ToolbarDictionaryConditionAttribute
	{
		protected internal static readonly ToolbarDictionaryConditionAttribute lastName;

		/// <summary>
		/// Signs o with the hash algorithm named by p.
		/// </summary>
		internal static byte[] ProcessFunction(System.Security.Cryptography.RSACryptoServiceProvider e, byte[] o, object p)
		{
			// Needs the private key, e.g. imported with private fields through
			// StubProviderConditionAttribute, or CryptographicException is thrown. The signature
			// length equals the key size, so a 2048-bit key gives 256 bytes.
			return e.SignData(o, p);
		}
	}

	internal sealed class ToolbarEditor
	{
		internal static readonly ToolbarEditor lastName;
	}

	internal sealed class ToolbarEditorConditionAttribute
	{
		/// <summary>
		/// Assigns the Tag text as given.
		/// </summary>
		internal static void ProcessFunction(VALMEBEX.WebSync.Subscription e, string o)
		{
			e.Tag = o;
		}
		protected internal static readonly ToolbarEditorConditionAttribute lastName;

		internal static readonly ToolbarEditorConditionAttribute nameHeader;
	}

	internal sealed class ToolbarEventArgsConditionAttribute
	{
		internal static readonly ToolbarEventArgsConditionAttribute lastName;
		/// <summary>
		/// Plain assignment of the HostCandidate; SymbolEventArgsConditionAttribute and
		/// TextFileServiceConditionAttribute work on the same candidate type.
		/// </summary>
		internal static void ProcessFunction(StreamDesigner e, HostCandidate o)
		{
			e.HostCandidate = o;
		}
	}

	internal sealed class ToolbarFactoryActionInfo
	{
		/// <summary>
		/// Writable static EmulatedDatagramSocket slot, null until assigned and shared by all
		/// threads.
		/// </summary>
		internal static EmulatedDatagramSocket lastName;
	}

	internal sealed class ToolbarFactoryConditionAttribute
	{
		/// <summary>
		/// Returns Cname as stored.
		/// </summary>
		internal static string ProcessFunction(IceCandidate e)
		{
		    return e.Cname;
		}
		protected internal static readonly ToolbarFactoryConditionAttribute lastName;
	}

	internal sealed class ToolbarHelperActionInfo
	{
		/// <summary>
		/// Writable static ToolbarSet slot, null until assigned.
		/// </summary>
		internal static ToolbarSet lastName;
	}

	internal sealed class ToolbarHelperConditionAttribute
	{
		internal static readonly ToolbarHelperConditionAttribute lastName;
	}

	internal sealed class ToolbarInfo
	{
		internal static readonly ToolbarInfo lastName;
		/// <summary>
		/// Reads the static SctpAssociation.ProcessIncomingSACK flag; no instance is involved.
		/// </summary>
		internal static bool ProcessFunction()
		{
			return SctpAssociation.ProcessIncomingSACK;
		}
	}

	internal sealed class ToolbarInfoConditionAttribute
	{
		/// <summary>
		/// The nullable is stored as given, so null clears LastClientId.
		/// </summary>
		internal static void ProcessFunction(ConnectArgs e, System.Guid? o)
		{
			e.LastClientId = o;
		}
		protected internal static readonly ToolbarInfoConditionAttribute lastName;
	}

	internal sealed class ToolbarInvoker
	{
		/// <summary>
		/// Sets the text request body; TemplateCollection sets the binary body on the same
		/// PluginOptions type.
		/// </summary>
		internal static void ProcessFunction(PluginOptions e, string o)
		{
			e.RequestTextContent = o;
		}
		protected internal static readonly ToolbarInvoker lastName;
	}

	internal sealed class ToolbarInvokerConditionAttribute
	{
		internal static readonly ToolbarInvokerConditionAttribute lastName;
		/// <summary>
		/// Reads KeepAliveInterval as an int.
		/// </summary>
		internal static int ProcessFunction(IceComponent e)
		{
			return e.KeepAliveInterval;
		}
	}

	internal sealed class ToolbarLayout
	{
		protected internal static readonly ToolbarLayout lastName;
		/// <summary>
		/// Stores the exception object without throwing it.
		/// </summary>
		internal static void ProcessFunction(ImageLoader e, System.Exception o)
		{
			e.Exception = o;
		}
	}

	internal sealed class ToolbarLayoutConditionAttribute
	{
		/// <summary>
		/// Fresh, uncompleted source on each call.
		/// </summary>
		internal static System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> ProcessFunction()
		{
			return new System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs>();
		}
		internal static readonly ToolbarLayoutConditionAttribute lastName;
	}

	internal sealed class ToolbarList
	{
		internal static readonly ToolbarList lastName;
		/// <summary>
		/// Enters the monitor of e; o is set to true once the lock is held (Monitor.Enter(object, ref bool)).
		/// </summary>
		internal static void ProcessFunction(object e, ref bool o)
		{
			// o must be false on entry or ArgumentException is thrown. Keep the later
			// TemplateStack.ProcessFunction call in a finally block, guarded by o, so the lock is
			// released only when it was really taken.
			System.Threading.Monitor.Enter(e, ref o);
		}
	}

	internal sealed class ToolbarListConditionAttribute
	{
		internal static readonly ToolbarListConditionAttribute lastName;

		protected internal static readonly ToolbarListConditionAttribute nameHeader;

		/// <summary>
		/// Reads PayloadType from DockingPaneType as an int; the class's other QuoteSymbol-free
		/// members are plain null fields.
		/// </summary>
		internal static int QuoteSymbol(DockingPaneType e)
		{
			return e.PayloadType;
		}
	}

	internal sealed class ToolbarLoaderConditionAttribute
	{
		protected internal static readonly ToolbarLoaderConditionAttribute lastName;

		/// <summary>
		/// RSA encryption; p selects OAEP padding instead of PKCS#1 v1.5.
		/// </summary>
		internal static byte[] ProcessFunction(System.Security.Cryptography.RSACryptoServiceProvider e, byte[] o, bool p)
		{
			// Input size is limited by the key: with a 2048-bit key (256 bytes), PKCS#1 v1.5
			// allows up to 245 bytes and OAEP with SHA-1 up to 214; longer input throws
			// CryptographicException.
			return e.Encrypt(o, p);
		}
	}

	/// <summary>
	/// COM-visible, so these numbers are part of its outward contract. 9 and 10 are skipped, so
	/// casting either yields an unnamed value, and 0 is the unnamed default.
	/// </summary>
	[ComVisible(true)]
	public enum ToolbarManager
	{
		lastName = 1,
		nameHeader = 2,
		captionLength = 3,
		queryInitialized = 4,
		nodeCache = 5,
		windowEnabled = 6,
		nameDisposed = 7,
		sessionCollection = 8,
		timerSet = 11,
		logList = 12,
		uri = 13,
		idCache = 14,
		syncObjectInstance = 15,
		sessionDisposed = 16,
		lockDisposed = 17,
		idCount = 18,
	}

	internal sealed class ToolbarManagerActionInfo
	{
		/// <summary>
		/// Writable static CommandCollection slot, null until assigned.
		/// </summary>
		internal static CommandCollection lastName;
	}

	internal sealed class ToolbarManagerConditionAttribute
	{
		protected internal static readonly ToolbarManagerConditionAttribute lastName;

		/// <summary>
		/// Returns RemoteAddress; TemplateInvokerConditionAttribute reads Relayed from the same
		/// ControlCollection type.
		/// </summary>
		internal static TransportAddress ProcessFunction(ControlCollection e)
		{
			return e.RemoteAddress;
		}
	}

	internal sealed class ToolbarOptions
	{
		internal static readonly ToolbarOptions lastName;
		/// <summary>
		/// Returns RelayedCandidate without substituting a default.
		/// </summary>
		internal static ResourceInvoker ProcessFunction(TcpHostCandidate e)
		{
			return e.RelayedCandidate;
		}
	}

	internal sealed class ToolbarOptionsConditionAttribute
	{
		protected internal static readonly ToolbarOptionsConditionAttribute lastName;

		/// <summary>
		/// Reads OnSuccess of NotifyArgs; its failure and completion callbacks are handled by
		/// TextFileSiteConditionAttribute, TemplateSiteConditionAttribute and
		/// TextFileInfoConditionAttribute.
		/// </summary>
		internal static Callback<ProcessType> ProcessFunction(NotifyArgs e) { return e.OnSuccess; }
	}

	internal sealed class ToolbarProviderActionInfo
	{
		internal static Conference lastName;
	}

	internal sealed class ToolbarProviderConditionAttribute
	{
		/// <summary>
		/// Plain assignment of the request object.
		/// </summary>
		internal static void ProcessFunction(ConnectionContext e, PaneList o)
		{
		    e.Request = o;
		}
		protected internal static readonly ToolbarProviderConditionAttribute lastName;
	}

	internal sealed class ToolbarQueue
	{
		protected internal static readonly ToolbarQueue lastName;
	}

	internal sealed class ToolbarQueueConditionAttribute
	{
		protected internal static readonly ToolbarQueueConditionAttribute lastName;

		/// <summary>
		/// Sets IsRebind to either value; TextFileHelperActionInfo holds a callback over the same
		/// ProjectFactory type.
		/// </summary>
		internal static void ProcessFunction(ProjectFactory e, bool o) { e.IsRebind = o; }
	}

	internal sealed class ToolbarResolverConditionAttribute
	{
		protected internal static readonly ToolbarResolverConditionAttribute lastName;
	}

	internal sealed class ToolbarScope
	{
		protected internal static readonly ToolbarScope lastName;
	}

	internal sealed class ToolbarScopeConditionAttribute
	{
		/// <summary>
		/// Invokes the EditorService callback, the type StubStackConditionAttribute reads from
		/// NetworkStack.OnSuccess.
		/// </summary>
		internal static void ProcessFunction(Callback<EditorService> e, EditorService o)
		{
			e(o);
		}
		protected internal static readonly ToolbarScopeConditionAttribute lastName;
	}

	internal sealed class ToolbarSerializer
	{
		protected internal static readonly ToolbarSerializer lastName;

		/// <summary>
		/// Invokes the ProjectEventArgs callback synchronously.
		/// </summary>
		internal static void ProcessFunction(Callback<ProjectEventArgs> e, ProjectEventArgs o)
		{
			e(o);
		}
	}

	internal sealed class ToolbarSerializerConditionAttribute
	{
		protected internal static readonly ToolbarSerializerConditionAttribute lastName;
	}

	internal sealed class ToolbarService
	{
		/// <summary>
		/// Creates the List&lt;string&gt; enumerator that SymbolService reads through its ref
		/// parameter; adding to or removing from the list while enumerating makes MoveNext throw.
		/// </summary>
		internal static System.Collections.Generic.List<string>.Enumerator ProcessFunction(System.Collections.Generic.List<string> e)
		{
			return e.GetEnumerator();
		}
		protected internal static readonly ToolbarService lastName;
	}

	internal sealed class ToolbarServiceConditionAttribute
	{
		internal static readonly ToolbarServiceConditionAttribute lastName;

		/// <summary>
		/// A new, empty list on every call.
		/// </summary>
		internal static List<OptionsService> ProcessFunction()
		{
			return new List<OptionsService>();
		}
	}

	internal sealed class ToolbarSetConditionAttribute
	{
		internal static readonly ToolbarSetConditionAttribute lastName;
		/// <summary>
		/// A new, empty ConferenceLink list on every call; no instance is shared between callers.
		/// </summary>
		internal static System.Collections.Generic.List<ConferenceLink> ProcessFunction()
		{
			return new System.Collections.Generic.List<ConferenceLink>();
		}
	}

	internal sealed class ToolbarSettings
	{
		protected internal static readonly ToolbarSettings lastName;
		/// <summary>
		/// Invokes the MethodSite callback synchronously.
		/// </summary>
		internal static void ProcessFunction(Callback<MethodSite> e, MethodSite o)
		{
			e(o);
		}
	}

	internal sealed class ToolbarSettingsConditionAttribute
	{
		/// <summary>
		/// Reads the failure callback of LeaveArgs without substituting a default.
		/// </summary>
		internal static Callback<GroupProvider> ProcessFunction(LeaveArgs e)
		{
			return e.OnFailure;
		}
		protected internal static readonly ToolbarSettingsConditionAttribute lastName;
	}

	internal sealed class ToolbarSite
	{
		protected internal static readonly ToolbarSite lastName;
		/// <summary>
		/// Sets Port with no range check.
		/// </summary>
		internal static void ProcessFunction(GroupManager e, int o)
		{
			e.Port = o;
		}
	}

	internal sealed class ToolbarSiteConditionAttribute
	{
		protected internal static readonly ToolbarSiteConditionAttribute lastName;

		/// <summary>
		/// Returns OnRelayFailure; its argument type CandidatePair is what
		/// SymbolCollectionConditionAttribute reads Nominated from.
		/// </summary>
		internal static Callback<CandidatePair> ProcessFunction(IceCandidate e)
		{
			return e.OnRelayFailure;
		}
	}

	internal sealed class ToolbarStackConditionAttribute
	{
		internal static readonly ToolbarStackConditionAttribute lastName;
	}
}
