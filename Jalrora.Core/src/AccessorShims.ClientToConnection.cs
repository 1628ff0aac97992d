/*
 * Static one-line shims, held in sealed internal classes, that each perform a single member access
 * for the caller: reading or writing a property, indexing, adding to or removing from a list or
 * dictionary, invoking a delegate, or calling a framework or BouncyCastle method. No method here
 * calls another. Most take the target object as the first parameter and pass any value to store as
 * the next ones. Errors are those of the forwarded member, so a property access on null or a
 * lookup of a missing key throws just as the direct access would. The file also declares three
 * public enums, one internal enum, two public delegate types and several writable static fields
 * that any code in the assembly can read and replace.
 */
using System;
namespace Jalrora.Core
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.Win32;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using global::VALMEBEX.WebSync;
	using global::VALMEBEX;
	using global::System.Text.RegularExpressions;
	
	internal sealed class ClientLoaderConditionAttribute {
		 /// <summary>
		 /// Static readonly with no initializer, so it stays null unless this class's own field
		 /// initializer or static constructor assigns it. The same rule covers each static readonly
		 /// lastName and nameHeader field in the classes below, and the shim methods beside these
		 /// fields do not read them.
		 /// </summary>
		 internal static readonly ClientLoaderConditionAttribute lastName;

		internal static void ProcessFunction(SctpSackChunk e, long o)
		{
			e.CumulativeTSNACK = o;
		}
	}
	
	internal sealed class ClientManagerConditionAttribute {
		 protected internal static readonly ClientManagerConditionAttribute lastName;
	}
	
	internal sealed class ClientOptions {
		 internal static readonly ClientOptions lastName;
		/// <summary>
		/// Reference inequality of two types (null allowed).
		/// </summary>
		internal static bool ProcessFunction(Type e, Type o)
		{
			// With Type's overloaded != operator, two nulls compare equal and give false, and one
			// null beside a type gives true; typeof(int) against typeof(long) gives true, and
			// typeof(int) against itself gives false.
			return e != o;
		}
	}
	
	internal sealed class ClientOptionsConditionAttribute {
		 protected internal static readonly ClientOptionsConditionAttribute lastName;
	}
	
	internal sealed class ClientProvider {
		 protected internal static readonly ClientProvider lastName;

		internal static void ProcessFunction(FunctionHelper e, bool o)
		{
			e.RefreshPreference = o;
		}
	}
	
	internal sealed class ClientProviderConditionAttribute {
		internal static bool ProcessFunction(ClientLayout e)
		{
			return e.UnsubscribeSuccess;
		}
		 protected internal static readonly ClientProviderConditionAttribute lastName;
	}
	
	internal sealed class ClientQueueConditionAttribute {
		 internal static readonly ClientQueueConditionAttribute lastName;
		
		 protected internal static readonly ClientQueueConditionAttribute nameHeader;
	}
	
	internal sealed class ClientResolver {
		 internal static readonly ClientResolver lastName;

		internal static int ProcessFunction(JitterBuffer e)
		{
			return e.MaxDepth;
		}
	}
	
	internal sealed class ClientResolverConditionAttribute {
		internal static void ProcessFunction(ServiceArgs e, Callback<RegistryScope> o)
		{
			// Assigns rather than combining with +=, so this call does not keep the earlier
			// OnComplete value alongside o; passing null leaves no callback in place.
			e.OnComplete = o;
		}
		 protected internal static readonly ClientResolverConditionAttribute lastName;
	}
	
	internal sealed class ClientScope {
		 internal static readonly ClientScope lastName;
		
		 protected internal static readonly ClientScope nameHeader;
	}
	
	internal sealed class ClientScopeConditionAttribute {
		 protected internal static readonly ClientScopeConditionAttribute lastName;
		internal static byte[] ProcessFunction(EmulatedDatagram e)
		{
			return e.Payload;
		}
	}
	
	internal sealed class ClientSerializer {
		 protected internal static readonly ClientSerializer lastName;

		internal static void ProcessFunction(DomainResolver e, ConferenceLink o)
		{
			e.Link = o;
		}
	}
	
	internal sealed class ClientSerializerConditionAttribute {
		internal static System.Collections.Generic.Dictionary<string, PresenceUser>.ValueCollection ProcessFunction(System.Collections.Generic.Dictionary<string, PresenceUser> e)
		{
			// Values is a live view over the dictionary, not a snapshot: it reflects later adds
			// and removes. Enumerating it after the dictionary has changed throws
			// InvalidOperationException.
			return e.Values;
		}
		 protected internal static readonly ClientSerializerConditionAttribute lastName;
	}
	
	internal sealed class ClientServiceConditionAttribute {
		 protected internal static readonly ClientServiceConditionAttribute lastName;
		internal static AddinTable ProcessFunction(IconResolver e)
		{
			return e.OfferAnswer;
		}
	}
	
	internal sealed class ClientSet {
		 protected internal static readonly ClientSet lastName;
	}
	
	internal sealed class ClientSetConditionAttribute {
		 protected internal static readonly ClientSetConditionAttribute lastName;

		internal static void ProcessFunction(PaneLoader e, string o)
		{
			e.Realm = o;
		}
	}
	
	internal sealed class ClientSettings {
		 internal static double ProcessFunction(System.Collections.Generic.List<double> e, int o)
		 {
		     // List indexing checks bounds: for a list of three values, o may be 0, 1 or 2, and o
		     // = 3 or o = -1 throws ArgumentOutOfRangeException rather than returning a default.
		     return e[o];
		 }
		 protected internal static readonly ClientSettings lastName;
	}
	
	internal sealed class ClientSettingsConditionAttribute {
		 protected internal static readonly ClientSettingsConditionAttribute lastName;
	}
	
	internal sealed class ClientSiteConditionAttribute {
		 internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, VirtualUdpSocket> e, string o)
		 {
		     // Dictionary.Remove returns true after removing the entry and false, without
		     // throwing, when o is not a key; a null o throws ArgumentNullException.
		     return e.Remove(o);
		 }
		 protected internal static readonly ClientSiteConditionAttribute lastName;
	}
	
	internal sealed class ClientStackConditionAttribute {
		 protected internal static readonly ClientStackConditionAttribute lastName;
		
		 internal static readonly ClientStackConditionAttribute nameHeader;

		 internal static long ProcessFunction(RegistryLayout e)
		 {
		     return e.Value;
		 }
	}
	
	internal sealed class ClientStream {
		 internal static readonly ClientStream lastName;

		internal static void ProcessFunction(ImageTree e, int o)
		{
			e.Value = o;
		}
	}
	
	internal sealed class ClientStreamConditionAttribute {
		 protected internal static readonly ClientStreamConditionAttribute lastName;
	}
	
	internal sealed class ClientTableConditionAttribute {
		 internal static NetworkAdapterInfo ProcessFunction(System.Collections.Generic.List<NetworkAdapterInfo> e, int o)
		 {
		     // Same bounds rule as any List indexer: o must lie in 0 to Count - 1, so for an empty
		     // list every index throws ArgumentOutOfRangeException. The element returned is the
		     // object held in the list itself.
		     return e[o];
		 }
		 protected internal static readonly ClientTableConditionAttribute lastName;
	}
	
	internal sealed class ClientToken {
		 internal static readonly ClientToken lastName;
	}
	
	internal sealed class ClientTokenConditionAttribute {
		 protected internal static readonly ClientTokenConditionAttribute lastName;

		internal static void ProcessFunction(IceComponent e, NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> o)
		{
			// Replaces the handler held in OnSTUNRequest. That delegate type returns a bool, so if
			// a multicast handler is stored, only the return value of the last method invoked
			// reaches the caller.
			e.OnSTUNRequest = o;
		}
	}
	
	internal sealed class ClientTree {
		 protected internal static readonly ClientTree lastName;
	}
	
	internal sealed class ClientTreeConditionAttribute {
		internal static Callback<TextFileType> ProcessFunction(NetworkStack e)
		{
			return e.OnReceive;
		}
		 protected internal static readonly ClientTreeConditionAttribute lastName;
	}
	
	internal sealed class ClientType {
		 protected internal static readonly ClientType lastName;

		internal static long ProcessFunction(PcitureLayout e)
		{
			return e.MyVerificationTag;
		}
	}
	
	internal sealed class ClientTypeConditionAttribute {
		internal static string ProcessFunction(VALMEBEX.WebSync.Message e)
		{
			return e.MinimumVersion;
		}
		 protected internal static readonly ClientTypeConditionAttribute lastName;
	}
	
	internal sealed class Command {
		 internal static readonly Command lastName;
	}
	
	internal sealed class CommandAttributeConditionAttribute {
		 protected internal static readonly CommandAttributeConditionAttribute lastName;

		internal static byte ProcessFunction(AssemblyEditor e)
		{
			return e.Type;
		}
	}
	
	internal sealed class CommandCollectionConditionAttribute {
		 protected internal static readonly CommandCollectionConditionAttribute lastName;
	}
	
	internal sealed class CommandConditionAttribute {
		internal static string ProcessFunction(LeaveConferenceArgs e)
		{
			return e.ConferenceChannel;
		}
		 protected internal static readonly CommandConditionAttribute lastName;
	}
	
	/// <summary>
	/// Seven values numbered 1 to 7 with no member for 0, so default(CommandContext), which is 0,
	/// matches no named value.
	/// </summary>
	internal enum CommandContext {
		
		lastName = 1,
		
		nameHeader = 2,
		
		captionLength = 3,
		
		queryInitialized = 4,
		
		nodeCache = 5,
		
		windowEnabled = 6,
		
		nameDisposed = 7
	}
	
	internal sealed class CommandContextActionInfo {
		/// <summary>
		/// Unlike the readonly fields, this field is writable and belongs to no instance. It is
		/// therefore one slot shared by all code in the assembly: a later assignment replaces the
		/// value for every reader, and nothing here guards it with a lock.
		/// </summary>
		internal static RtcpPayloadSpecificFeedbackPacket lastName;
	}
	
	internal sealed class CommandContextConditionAttribute {
		 internal static readonly CommandContextConditionAttribute lastName;
		internal static void ProcessFunction(string e)
		{
			// Writes a static member of StunAttribute, not an instance field, so the new string
			// applies to every user of that member in the process, and each later call overwrites
			// the one before.
			StunAttribute.BlankIPv4Address = e;
		}
	}
	
	internal sealed class CommandConverter {
		 internal static readonly CommandConverter lastName;
		/// <summary>
		/// Writes the value as a 24-bit big-endian length, as TLS handshake messages use.
		/// </summary>
		internal static void ProcessFunction(int e, System.IO.Stream o)
		{
			// Worked example: e = 70000, which is 0x011170, goes out as the three bytes 0x01,
			// 0x11, 0x70, most significant first.
			Org.BouncyCastle.Crypto.Tls.TlsUtilities.WriteUint24(e, o);
		}
	}
	
	internal sealed class CommandConverterConditionAttribute {
		 protected internal static readonly CommandConverterConditionAttribute lastName;
		internal static void ProcessFunction(List<EmulatedDevice> e, EmulatedDevice o)
		{
			// List.Add appends at the end and accepts duplicates, so adding the same device twice
			// puts it in the list twice, at two indexes.
			e.Add(o);
		}
	}
	
	internal sealed class CommandDesignerConditionAttribute {
		 internal static byte[] ProcessFunction(LineLayout e)
		 {
		     return e.Reservation;
		 }
		 protected internal static readonly CommandDesignerConditionAttribute lastName;
	}
	
	internal sealed class CommandDictionaryConditionAttribute {
		 internal static AssemblyResolver ProcessFunction(ReferenceTree e)
		 {
		     return e.Role;
		 }
		 protected internal static readonly CommandDictionaryConditionAttribute lastName;
	}
	
	internal sealed class CommandEditor {
		 protected internal static readonly CommandEditor lastName;

		internal static long ProcessFunction(IceCandidate e)
		{
			return e.Priority;
		}
	}
	
	internal sealed class CommandEditorConditionAttribute {
		 protected internal static readonly CommandEditorConditionAttribute lastName;

		 internal static void ProcessFunction(FunctionScope e, ConnectArgs o) { e.ConnectArgs = o; }
	}
	
	internal sealed class CommandEventArgsActionInfo {
		/// <summary>
		/// Another writable assembly-wide slot, like CommandContextActionInfo.lastName: one
		/// UdpSocket reference shared by every reader, replaced by whoever assigns last.
		/// </summary>
		internal static UdpSocket lastName;
	}
	
	internal sealed class CommandEventArgsConditionAttribute {
		 internal static void ProcessFunction(IceCandidate e, string o)
		 {
		     e.Username = o;
		 }
		 protected internal static readonly CommandEventArgsConditionAttribute lastName;
	}
	
	internal sealed class CommandFactory {
		 internal static readonly CommandFactory lastName;
		internal static string[] ProcessFunction(LinkSettingsBase e)
		{
			return e.ServerAddresses;
		}
	}
	
	internal sealed class CommandFactoryConditionAttribute {
		internal static Callback<LineCollection> ProcessFunction(NetworkStack e)
		{
			return e.OnLeaveComplete;
		}
		 protected internal static readonly CommandFactoryConditionAttribute lastName;
	}
	
	internal sealed class CommandHelper {
		 protected internal static readonly CommandHelper lastName;

		internal static void ProcessFunction(System.Threading.Timer e)
		{
			// Disposing a Threading.Timer stops it from queuing further callbacks, but a callback
			// already running on a pool thread may still finish after Dispose returns. Calling
			// Dispose again on the same timer has no further effect.
			e.Dispose();
		}
	}
	
	internal sealed class CommandHelperConditionAttribute {
		 internal static readonly CommandHelperConditionAttribute lastName;
		internal static string ProcessFunction(RelayedCandidate e)
		{
			return e.TurnRealm;
		}
	}
	
	internal sealed class CommandInfo {
		 internal static readonly CommandInfo lastName;
		
		 protected internal static readonly CommandInfo nameHeader;

		/// <summary>
		/// QuoteSymbol and ProcessFunction below perform the same assignment of ReportBlocks.
		/// Because both names exist, a change meant for one must be made to the other as well, or
		/// callers of the two names will diverge.
		/// </summary>
		internal static void QuoteSymbol(SelectionSite e, ControlInvoker[] o)
		{
			e.ReportBlocks = o;
		}

		internal static void ProcessFunction(SelectionSite e, ControlInvoker[] o)
		{
			e.ReportBlocks = o;
		}
	}
	
	internal sealed class CommandInfoConditionAttribute {
		internal static void ProcessFunction(NotifyArgs e, Callback<ProcessType> o)
		{
			e.OnSuccess = o;
		}
		 protected internal static readonly CommandInfoConditionAttribute lastName;
	}
	
	internal sealed class CommandInvoker {
		 internal static readonly CommandInvoker lastName;
		internal static void ProcessFunction(SctpTransport e, IceComponent o)
		{
			e.Component = o;
		}
	}
	
	internal sealed class CommandInvokerConditionAttribute {
		internal static VALMEBEX.WebSync.Message ProcessFunction()
		{
			// Creates a fresh message on each call; nothing is cached, so two calls never return
			// the same object.
			return new VALMEBEX.WebSync.Message();
		}
		 internal static readonly CommandInvokerConditionAttribute lastName;
	}
	
	internal sealed class CommandLayoutConditionAttribute {
		 internal static string ProcessFunction(StunClientSettings e)
		 {
		     return e.RelayRealm;
		 }
		 protected internal static readonly CommandLayoutConditionAttribute lastName;
	}
	
	internal sealed class CommandList {
		 protected internal static readonly CommandList lastName;
	}
	
	internal sealed class CommandListConditionAttribute {
		 internal static readonly CommandListConditionAttribute lastName;
	}
	
	internal sealed class CommandLoaderActionInfo {
		/// <summary>
		/// Writable static slot shared across the assembly, holding a single MenuItemLayout
		/// reference at a time.
		/// </summary>
		internal static MenuItemLayout lastName;
	}
	
	internal sealed class CommandLoaderConditionAttribute {
		 protected internal static readonly CommandLoaderConditionAttribute lastName;

		internal static byte[] ProcessFunction(ReferenceSite e)
		{
			return e.ChunkBytes;
		}
	}
	
	internal sealed class CommandManagerConditionAttribute {
		 internal static MediaStream ProcessFunction(XmlFileService e)
		 {
		     return e.MediaStream;
		 }
		 protected internal static readonly CommandManagerConditionAttribute lastName;
	}
	
	internal sealed class CommandOptions {
		 internal static readonly CommandOptions lastName;
		internal static IconHelper<byte[], ImageTree> ProcessFunction(FunctionOptions e)
		{
			return e.SctpReceiveCallback;
		}
	}
	
	internal sealed class CommandOptionsConditionAttribute {
		 internal static readonly CommandOptionsConditionAttribute lastName;

		internal static TemplateResolver ProcessFunction(CommandLayout e)
		{
			return e.TimeType;
		}
	}
	
	internal sealed class CommandProvider {
		 protected internal static readonly CommandProvider lastName;
	}
	
	internal sealed class CommandProviderConditionAttribute {
		 internal static readonly CommandProviderConditionAttribute lastName;

		internal static string ProcessFunction(GroupScope e)
		{
			return e.EncryptionKey;
		}
	}
	
	internal sealed class CommandQueueConditionAttribute {
		 internal static readonly CommandQueueConditionAttribute lastName;
	}
	
	internal sealed class CommandResolverConditionAttribute {
		 internal static string ProcessFunction(EditorStack e)
		 {
		     return e.IPAddress;
		 }
		 protected internal static readonly CommandResolverConditionAttribute lastName;
		
		 internal static readonly CommandResolverConditionAttribute nameHeader;
	}
	
	internal sealed class CommandScopeConditionAttribute {
		 protected internal static readonly CommandScopeConditionAttribute lastName;
		
		 internal static readonly CommandScopeConditionAttribute nameHeader;
		internal static void ProcessFunction(PluginScope e, string o)
		{
			e.EncodingParameters = o;
		}
	}
	
	internal sealed class CommandSerializer {
		internal static byte[] ProcessFunction(PackageResolver e)
		{
			return e.BinaryContent;
		}
		 protected internal static readonly CommandSerializer lastName;
	}
	
	internal sealed class CommandSerializerConditionAttribute {
		 protected internal static readonly CommandSerializerConditionAttribute lastName;
		internal static void ProcessFunction(IceCandidate e, Callback<ActivityHelper> o)
		{
			e.OnSendResponse = o;
		}
	}
	
	internal sealed class CommandServiceConditionAttribute {
		 internal static System.Exception ProcessFunction(BookmarkTable e)
		 {
		     return e.Exception;
		 }
		 protected internal static readonly CommandServiceConditionAttribute lastName;
	}
	
	internal sealed class CommandSet {
		/// <summary>
		/// Worked example: ProcessFunction("timed out", null, WebExceptionStatus.Timeout, null)
		/// builds an exception whose Message, InnerException, Status and Response are those four
		/// values. Nothing is thrown here, so the caller must throw the result itself.
		/// </summary>
		internal static System.Net.WebException ProcessFunction(string e, System.Net.WebException o, System.Net.WebExceptionStatus p, System.Net.WebResponse q)
		{
			return new System.Net.WebException(e, o, p, q);
		}
		 internal static readonly CommandSet lastName;
	}
	
	internal sealed class CommandSetConditionAttribute {
		 protected internal static readonly CommandSetConditionAttribute lastName;
		internal static void ProcessFunction(IceCandidate e, Callback<CandidatePair> o)
		{
			e.OnValidPairFound = o;
		}
	}
	
	internal sealed class CommandSettingsConditionAttribute {
		 internal static readonly CommandSettingsConditionAttribute lastName;
		
		 protected internal static readonly CommandSettingsConditionAttribute nameHeader;

		internal static void QuoteSymbol(ControlInvoker e, long o)
		{
			e.ExtendedHighestSequenceNumberReceived = o;
		}
	}
	
	internal sealed class CommandSite {
		 protected internal static readonly CommandSite lastName;
		internal static int ProcessFunction(ActivitySerializer e)
		{
			return e.Attempt;
		}
	}
	
	internal sealed class CommandSiteConditionAttribute {
		/// <summary>
		/// The key enumerator of a Dictionary is a struct, so it is taken by ref: Current is read
		/// from the caller's own enumerator and not from a copy. Current is meaningful only after
		/// MoveNext has returned true and before it returns false.
		/// </summary>
		internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection.Enumerator e)
		{
			return e.Current;
		}
		 internal static readonly CommandSiteConditionAttribute lastName;
	}
	
	internal sealed class CommandStack {
		 protected internal static readonly CommandStack lastName;

		internal static Callback<TemplateStream> ProcessFunction(ActivityHelper e)
		{
			return e.OnSuccess;
		}
	}
	
	internal sealed class CommandStackConditionAttribute {
		internal static VALMEBEX.WebSync.BaseAdvice ProcessFunction(VALMEBEX.WebSync.Advice e)
		{
			return e.LongPolling;
		}
		 protected internal static readonly CommandStackConditionAttribute lastName;
	}
	
	internal sealed class CommandStream {
		 internal static readonly CommandStream lastName;
	}
	
	internal sealed class CommandStreamConditionAttribute {
		 internal static readonly CommandStreamConditionAttribute lastName;
	}
	
	internal sealed class CommandTable {
		 protected internal static readonly CommandTable lastName;
		internal static void ProcessFunction(Callback<Resource> e, Resource o)
		{
			// Invokes the delegate with no null check, so an unset callback throws
			// NullReferenceException here, unlike the checked form in ConfigLayout. If e is
			// multicast, its methods run in order, and an exception in one stops those after it.
			e(o);
		}
	}
	
	internal sealed class CommandTableConditionAttribute {
		 internal static readonly CommandTableConditionAttribute lastName;
		internal static void ProcessFunction(TextFileResolver e, bool o)
		{
			e.SubscribeSuccess = o;
		}
	}
	
	internal sealed class CommandTokenConditionAttribute {
		 protected internal static readonly CommandTokenConditionAttribute lastName;
	}
	
	internal sealed class CommandTree {
		 protected internal static readonly CommandTree lastName;

		internal static bool ProcessFunction(System.Threading.Timer e, int o, int p)
		{
			// Both arguments are milliseconds: o is the delay before the next callback and p the
			// period after it, with -1 (Timeout.Infinite) meaning never. For example, (5000, -1)
			// fires once after five seconds, and (-1, -1) stops the timer without disposing it;
			// values below -1 throw ArgumentOutOfRangeException.
			return e.Change(o, p);
		}
	}
	
	internal sealed class CommandTreeConditionAttribute {
		 internal static readonly CommandTreeConditionAttribute lastName;
		internal static string ProcessFunction(RelayedCandidate e)
		{
			return e.TurnUsername;
		}
	}
	
	internal sealed class CommandType {
		 protected internal static readonly CommandType lastName;
	}
	
	internal sealed class CommandTypeConditionAttribute {
		 protected internal static readonly CommandTypeConditionAttribute lastName;
	}
	
	internal sealed class ComponentAttributeConditionAttribute {
		 internal static System.Exception ProcessFunction(AssistantLoader e)
		 {
		     return e.Exception;
		 }
		 protected internal static readonly ComponentAttributeConditionAttribute lastName;
	}
	
	internal sealed class ComponentCollection {
		 protected internal static readonly ComponentCollection lastName;

		internal static void ProcessFunction(DeviceStack e, byte[] o)
		{
			e.PublicExponent = o;
		}
	}
	
	internal sealed class ComponentCollectionConditionAttribute {
		 protected internal static readonly ComponentCollectionConditionAttribute lastName;
	}
	
	internal sealed class ComponentConditionAttribute {
		 internal static readonly ComponentConditionAttribute lastName;
	}
	
	internal sealed class ComponentContextConditionAttribute {
		 protected internal static readonly ComponentContextConditionAttribute lastName;
		internal static PluginSet ProcessFunction(QueueStream e)
		{
			return e.Factory;
		}
	}
	
	/// <summary>
	/// Handler shape that receives a source typed by A and a map from string keys to string values;
	/// the delegate type itself puts no rule on which keys the map holds.
	/// </summary>
	[ComVisible(true)]
	public delegate void ComponentContext<A>(A source, Dictionary<string,string> jsonObject);
	
	internal sealed class ComponentConverter {
		 protected internal static readonly ComponentConverter lastName;

		internal static void ProcessFunction(FormService e, TransportAddress o)
		{
			e.Address = o;
		}
	}
	
	internal sealed class ComponentConverterConditionAttribute {
		 protected internal static readonly ComponentConverterConditionAttribute lastName;
	}
	
	internal sealed class ComponentDesigner {
		 internal static readonly ComponentDesigner lastName;
		internal static bool ProcessFunction(DomainQueue e)
		{
			return e.LittleEndian;
		}
	}
	
	internal sealed class ComponentDesignerConditionAttribute {
		 protected internal static readonly ComponentDesignerConditionAttribute lastName;

		internal static void ProcessFunction(List<SolutionInvoker> e, SolutionInvoker o)
		{
			e.Add(o);
		}
	}
	
	internal sealed class ComponentDictionaryConditionAttribute {
		 protected internal static readonly ComponentDictionaryConditionAttribute lastName;
	}
	
	internal sealed class ComponentEditorConditionAttribute {
		 protected internal static readonly ComponentEditorConditionAttribute lastName;
	}
	
	internal sealed class ComponentEventArgs {
		 internal static readonly ComponentEventArgs lastName;
		internal static IceComponent ProcessFunction(SctpTransport e)
		{
			return e.Component;
		}
	}
	
	internal sealed class ComponentEventArgsConditionAttribute {
		internal static System.Collections.Generic.Dictionary<string, object> ProcessFunction(System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> e, int o)
		{
			// Returns the dictionary object held in the list, so adding keys to the result changes
			// the element in the list too; indexes outside 0 to Count - 1 throw
			// ArgumentOutOfRangeException.
			return e[o];
		}
		 protected internal static readonly ComponentEventArgsConditionAttribute lastName;
	}
	
	internal sealed class ComponentFactory {
		 protected internal static readonly ComponentFactory lastName;
		
		 internal static readonly ComponentFactory nameHeader;

		internal static byte[] ProcessFunction(DeviceStack e)
		{
			return e.PrivateExponent;
		}

		/// <summary>
		/// Same body as ProcessFunction just above, so callers of either name read the same
		/// PrivateExponent value.
		/// </summary>
		internal static byte[] QuoteSymbol(DeviceStack e)
		{
			return e.PrivateExponent;
		}
	}
	
	internal sealed class ComponentFactoryConditionAttribute {
		 protected internal static readonly ComponentFactoryConditionAttribute lastName;
	}
	
	internal sealed class ComponentHelper {
		 protected internal static readonly ComponentHelper lastName;

		internal static void ProcessFunction(Condition e, byte[] o)
		{
			e.Buffer = o;
		}
	}
	
	internal sealed class ComponentHelperConditionAttribute {
		 protected internal static readonly ComponentHelperConditionAttribute lastName;

		internal static void ProcessFunction(BitmapList e, ServerReflexiveCandidate o)
		{
			e.ServerReflexiveCandidate = o;
		}
	}
	
	internal sealed class ComponentInfo {
		 protected internal static readonly ComponentInfo lastName;
	}
	
	internal sealed class ComponentInfoConditionAttribute {
		 internal static readonly ComponentInfoConditionAttribute lastName;
		internal static bool ProcessFunction(SelectionToken e)
		{
			return e.Critical;
		}
	}
	
	internal sealed class ComponentInvoker {
		 protected internal static readonly ComponentInvoker lastName;

		internal static ResourceSet ProcessFunction(SctpInitChunk e)
		{
			return e.SuggestedCookieLifeSpanIncrement;
		}
	}
	
	internal sealed class ComponentInvokerConditionAttribute {
		 protected internal static readonly ComponentInvokerConditionAttribute lastName;
	}
	
	/// <summary>
	/// Debug to Fatal alias the values declared first, so Debug is 1, Info 2, Warn 3, Error 4 and
	/// Fatal 5, and tooltip equals Info at 2; 6 has no level name. Because each level shares its
	/// value with another member, a numeric comparison such as Warn &gt; Info holds, while ToString
	/// on a level may print either of its names.
	/// </summary>
	[ComVisible(true)]
	public enum LogLevel {
		
		lastName = 1,
		
		nameHeader = 2,
		
		captionLength = 3,
		
		queryInitialized = 4,
		
		nodeCache = 5,
		
		windowEnabled = 6,
		
		/// <summary>Log level names used by Logger, lowest first.</summary>
		Debug = lastName,
		
		Info = nameHeader,
		
		Warn = captionLength,
		
		Error = queryInitialized,
		
		Fatal = nodeCache,
		
		/// <summary>The default threshold of a new logger.</summary>
		tooltip = Info
	}
	
	internal sealed class ComponentLayoutConditionAttribute {
		 protected internal static readonly ComponentLayoutConditionAttribute lastName;
		internal static int ProcessFunction(QueueStream e)
		{
			return e.Code;
		}
	}
	
	internal sealed class ComponentListConditionAttribute {
		 protected internal static readonly ComponentListConditionAttribute lastName;
	}
	
	internal sealed class ComponentLoader {
		 protected internal static readonly ComponentLoader lastName;

		internal static void ProcessFunction(SolutionSite e, AddinTable o)
		{
			e.OfferAnswer = o;
		}
	}
	
	internal sealed class ComponentLoaderConditionAttribute {
		internal static SubscribedClient[] ProcessFunction(System.Collections.Generic.Dictionary<string, SubscribedClient[]> e, string o)
		{
			// The indexer throws KeyNotFoundException for a missing key, unlike TryGetValue in
			// ConfigDesigner, which reports a miss by returning false. On a hit it returns the
			// array object stored in the dictionary.
			return e[o];
		}
		 protected internal static readonly ComponentLoaderConditionAttribute lastName;
	}
	
	internal sealed class ComponentManager {
		 protected internal static readonly ComponentManager lastName;
		internal static DialogSet ProcessFunction(SctpAssociation e)
		{
			return e.PartialReliabilitySupport;
		}
	}
	
	internal sealed class ComponentManagerConditionAttribute {
		 protected internal static readonly ComponentManagerConditionAttribute lastName;

		 internal static bool ProcessFunction(BindArgs e) { return e.IsRebind; }
	}
	
	internal sealed class ComponentOptions {
		 protected internal static readonly ComponentOptions lastName;

		internal static void ProcessFunction(StreamHelper e, Exception o)
		{
			e.Exception = o;
		}
	}
	
	internal sealed class ComponentOptionsConditionAttribute {
		 protected internal static readonly ComponentOptionsConditionAttribute lastName;

		internal static void ProcessFunction(Callback<FormResolver> e, FormResolver o)
		{
			e(o);
		}
	}
	
	internal sealed class ComponentProvider {
		 protected internal static readonly ComponentProvider lastName;

		internal static bool ProcessFunction(Dictionary<string, NetworkCollection> e, string o)
		{
			// ContainsKey throws ArgumentNullException for a null key instead of returning false;
			// the same holds for the ContainsKey shims in ConditionHelper and
			// ConditionInvokerConditionAttribute.
			return e.ContainsKey(o);
		}
	}
	
	internal sealed class ComponentProviderConditionAttribute {
		 protected internal static readonly ComponentProviderConditionAttribute lastName;
	}
	
	internal sealed class ComponentQueueConditionAttribute {
		 protected internal static readonly ComponentQueueConditionAttribute lastName;
	}
	
	internal sealed class ComponentResolver {
		 protected internal static readonly ComponentResolver lastName;
		
		 internal static readonly ComponentResolver nameHeader;
		internal static void ProcessFunction(SctpAssociation e, long o)
		{
			e.PeerVerificationTag = o;
		}
	}
	
	internal sealed class ComponentResolverConditionAttribute {
		 internal static readonly ComponentResolverConditionAttribute lastName;

		 internal static void ProcessFunction(SignallingClient e, int o) { e.ServerTimeout = o; }
	}
	
	internal sealed class ComponentScopeConditionAttribute {
		 internal static readonly ComponentScopeConditionAttribute lastName;
	}
	
	internal sealed class ComponentSerializerActionInfo {
		/// <summary>
		/// Writable static FunctionTree slot, shared by every reader in the assembly and
		/// overwritten by each assignment.
		/// </summary>
		internal static FunctionTree lastName;
	}
	
	internal sealed class ComponentSerializerConditionAttribute {
		 internal static readonly ComponentSerializerConditionAttribute lastName;
		
		 protected internal static readonly ComponentSerializerConditionAttribute nameHeader;

		internal static string QuoteSymbol(ComponentDictionary e)
		{
			return e.Fingerprint;
		}
	}
	
	internal sealed class ComponentServiceConditionAttribute {
		 internal static readonly ComponentServiceConditionAttribute lastName;
		internal static int ProcessFunction(VectorAttribute e)
		{
			return e.Port;
		}
	}
	
	internal sealed class ComponentSet {
		 internal static readonly ComponentSet lastName;

		 /// <summary>
		 /// Delegate.Remove takes the last occurrence of o's invocation list out of e: with e = A +
		 /// B + A and o = A, the result is A + B. It returns e unchanged when o is not found or is
		 /// null, and null when nothing is left. The caller must store the result, since delegates
		 /// are immutable.
		 /// </summary>
		 internal static System.Delegate ProcessFunction(System.Delegate e, System.Delegate o) { return System.Delegate.Remove(e, o); }
	}
	
	internal sealed class ComponentSetConditionAttribute {
		 internal static readonly ComponentSetConditionAttribute lastName;

		internal static bool ProcessFunction(System.Uri e, System.Uri o)
		{
			// Uri's == operator compares by value, not by reference. Two null Uris are equal, a
			// null and a non-null Uri are not, and two Uris that differ only in their fragment
			// compare equal because the fragment is ignored.
			return e == o;
		}
	}
	
	internal sealed class ComponentSettingsConditionAttribute {
		 protected internal static readonly ComponentSettingsConditionAttribute lastName;
	}
	
	internal sealed class ComponentSite {
		 protected internal static readonly ComponentSite lastName;
	}
	
	internal sealed class ComponentSiteConditionAttribute {
		 internal static readonly ComponentSiteConditionAttribute lastName;
	}
	
	internal sealed class ComponentStack {
		 internal static readonly ComponentStack lastName;

		internal static void ProcessFunction(SctpErrorChunk e, SctpErrorCause[] o)
		{
			e.ErrorCauses = o;
		}
	}
	
	internal sealed class ComponentStackConditionAttribute {
		 protected internal static readonly ComponentStackConditionAttribute lastName;
	}
	
	internal sealed class ComponentStream {
		 protected internal static readonly ComponentStream lastName;

		internal static void ProcessFunction(List<SctpParameter> e, SctpParameter o)
		{
			// Appends in call order, so parameters sit in the list in the order they were added,
			// and the list does not reject a second parameter of the same kind.
			e.Add(o);
		}
	}
	
	internal sealed class ComponentStreamConditionAttribute {
		internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<AssemblyProvider> e, AssemblyProvider o)
		{
			// SetResult completes the task with o, and a second completion of the same source
			// throws InvalidOperationException. Continuations registered on the task can run
			// synchronously inside this call unless the source was created with
			// RunContinuationsAsynchronously.
			e.SetResult(o);
		}
		 protected internal static readonly ComponentStreamConditionAttribute lastName;
	}
	
	internal sealed class ComponentTable {
		 protected internal static readonly ComponentTable lastName;
		internal static void ProcessFunction(DriveList e, TransportAddress o)
		{
			e.RemoteAddress = o;
		}
	}
	
	internal sealed class ComponentTableConditionAttribute {
		internal static System.Threading.Tasks.Task<ConnectSuccessArgs> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> e)
		{
			// Task returns the same Task object on every call for a given source, so everyone
			// awaiting the result observes the one completion.
			return e.Task;
		}
		 protected internal static readonly ComponentTableConditionAttribute lastName;
	}
	
	internal sealed class ComponentToken {
		 protected internal static readonly ComponentToken lastName;

		internal static void ProcessFunction(SolutionSite e, ConferenceLink o)
		{
			e.Link = o;
		}
	}
	
	internal sealed class ComponentTokenConditionAttribute {
		internal static bool ProcessFunction(ImageScope e)
		{
			return e.IsResubscribe;
		}
		 protected internal static readonly ComponentTokenConditionAttribute lastName;
	}
	
	internal sealed class ComponentTree {
		 internal static readonly ComponentTree lastName;
	}
	
	internal sealed class ComponentTreeConditionAttribute {
		 internal static readonly ComponentTreeConditionAttribute lastName;
	}
	
	internal sealed class ComponentType {
		 internal static readonly ComponentType lastName;
	}
	
	internal sealed class ComponentTypeConditionAttribute {
		 internal static readonly ComponentTypeConditionAttribute lastName;
	}
	
	internal sealed class ConditionActionInfo {
		/// <summary>
		/// Writable static array slot: replacing the field swaps the array for all readers, while
		/// writing into elements changes the one array that every holder of the reference sees.
		/// </summary>
		internal static double[] lastName;
	}
	
	internal sealed class ConditionAttributeConditionAttribute {
		 protected internal static readonly ConditionAttributeConditionAttribute lastName;
		
		 internal static readonly ConditionAttributeConditionAttribute nameHeader;

		internal static void ProcessFunction(SctpInitAckChunk e, ProcessLoader o)
		{
			e.AuthenticatedChunksParameters = o;
		}

		/// <summary>
		/// Same assignment as ProcessFunction above; both names set AuthenticatedChunksParameters,
		/// so edits to one must be mirrored in the other.
		/// </summary>
		internal static void QuoteSymbol(SctpInitAckChunk e, ProcessLoader o)
		{
			e.AuthenticatedChunksParameters = o;
		}
	}
	
	internal sealed class ConditionCollection {
		 protected internal static readonly ConditionCollection lastName;

		internal static Callback<StreamTree> ProcessFunction(ComponentQueue e)
		{
			return e.OnFailure;
		}
	}
	
	internal sealed class ConditionCollectionConditionAttribute {
		 protected internal static readonly ConditionCollectionConditionAttribute lastName;

		internal static void ProcessFunction(PaneLoader e, string o)
		{
			e.Username = o;
		}
	}
	
	internal sealed class ConditionConditionAttribute {
		 protected internal static readonly ConditionConditionAttribute lastName;
	}
	
	internal sealed class ConditionContextConditionAttribute {
		 protected internal static readonly ConditionContextConditionAttribute lastName;
		internal static System.Collections.Generic.Dictionary<string, ConferenceLink>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e)
		{
			// Keys is a live view, not a copy: keys added later appear in it, and enumerating it
			// while the dictionary changes throws InvalidOperationException.
			return e.Keys;
		}
	}
	
	internal sealed class ConditionConverterConditionAttribute {
		 internal static readonly ConditionConverterConditionAttribute lastName;
	}
	
	internal sealed class ConditionDesignerConditionAttribute {
		 internal static readonly ConditionDesignerConditionAttribute lastName;
		
		 protected internal static readonly ConditionDesignerConditionAttribute nameHeader;

		internal static string QuoteSymbol(StubResolver e)
		{
			return e.CryptoSuite;
		}
	}
	
	internal sealed class ConditionDictionaryConditionAttribute {
		 internal static readonly ConditionDictionaryConditionAttribute lastName;
	}
	
	internal sealed class ConditionEditor {
		 internal static string QuoteSymbol(LinkSettingsBase e)
		 {
		     return e.Cname;
		 }
		 protected internal static readonly ConditionEditor lastName;
		
		 internal static readonly ConditionEditor nameHeader;
	}
	
	internal sealed class ConditionEditorConditionAttribute {
		 protected internal static readonly ConditionEditorConditionAttribute lastName;
	}
	
	internal sealed class ConditionEventArgs {
		 protected internal static readonly ConditionEventArgs lastName;

		internal static void ProcessFunction(List<int> e, int o)
		{
			e.Add(o);
		}
	}
	
	internal sealed class ConditionEventArgsConditionAttribute {
		 protected internal static readonly ConditionEventArgsConditionAttribute lastName;
	}
	
	internal sealed class ConditionFactory {
		 internal static readonly ConditionFactory lastName;
		internal static void ProcessFunction(ResourceInvoker e, string o)
		{
			e.TurnRealm = o;
		}
	}
	
	internal sealed class ConditionFactoryConditionAttribute {
		 internal static readonly ConditionFactoryConditionAttribute lastName;

		 /// <summary>
		 /// Taken by ref because the enumerator is a struct: a by-value parameter would advance
		 /// only a copy, and the caller's enumerator would never move. MoveNext returns false once
		 /// the keys are exhausted and throws InvalidOperationException if the dictionary changed
		 /// after enumeration began.
		 /// </summary>
		 internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>.KeyCollection.Enumerator e) { return e.MoveNext(); }
	}
	
	internal sealed class ConditionHelper {
		 protected internal static readonly ConditionHelper lastName;

		internal static bool ProcessFunction(Dictionary<string, ViewCollection> e, string o)
		{
			return e.ContainsKey(o);
		}
	}
	
	internal sealed class ConditionHelperConditionAttribute {
		 internal static readonly ConditionHelperConditionAttribute lastName;
	}
	
	internal sealed class ConditionInfo {
		 internal static bool ProcessFunction(ActionCollection e)
		 {
		     return e.SessionLevel;
		 }
		 protected internal static readonly ConditionInfo lastName;
	}
	
	internal sealed class ConditionInfoConditionAttribute {
		internal static VALMEBEX.WebSync.MessageType QuoteSymbol(VALMEBEX.WebSync.Message e)
		{
			return e.Type;
		}
		 internal static readonly ConditionInfoConditionAttribute lastName;
		
		 protected internal static readonly ConditionInfoConditionAttribute nameHeader;
	}
	
	internal sealed class ConditionInvokerConditionAttribute {
		 protected internal static readonly ConditionInvokerConditionAttribute lastName;
		internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e, string o)
		{
			return e.ContainsKey(o);
		}
	}
	
	internal sealed class ConditionLayout {
		 internal static readonly ConditionLayout lastName;

		internal static System.Threading.Thread ProcessFunction()
		{
			// Returns the Thread object for whichever thread runs this call, so the result depends
			// on the caller's thread and not on where the value is later used.
			return System.Threading.Thread.CurrentThread;
		}
	}
	
	internal sealed class ConditionLayoutConditionAttribute {
		 protected internal static readonly ConditionLayoutConditionAttribute lastName;
	}
	
	internal sealed class ConditionList {
		 internal static readonly ConditionList lastName;

		internal static double ProcessFunction(ref TimeSpan e)
		{
			// TotalMilliseconds keeps the fraction: a span of 1.5 seconds gives 1500.0, and 250
			// microseconds gives 0.25. The ref parameter avoids copying the struct, and the span
			// is left unchanged.
			return e.TotalMilliseconds;
		}
	}
	
	internal sealed class ConditionListConditionAttribute {
		internal static void ProcessFunction(VALMEBEX.WebSync.BaseAdvice e, WindowLoader? o)
		{
			e.Reconnect = o;
		}
		 protected internal static readonly ConditionListConditionAttribute lastName;
	}
	
	internal sealed class ConditionLoaderConditionAttribute {
		 protected internal static readonly ConditionLoaderConditionAttribute lastName;

		internal static NetworkCollection ProcessFunction(Dictionary<string, NetworkCollection> e, string o)
		{
			// Throws KeyNotFoundException when o is absent; ComponentProvider's ContainsKey or
			// ConfigDesigner's TryGetValue report a miss without throwing.
			return e[o];
		}
	}
	
	internal sealed class ConditionManager {
		 internal static readonly ConditionManager lastName;

		internal static long ProcessFunction(ref DateTime e)
		{
			// Ticks count 100-nanosecond units from DateTime.MinValue, so 10,000 ticks make one
			// millisecond, and subtracting two results gives an interval in those units. Kind is
			// not part of Ticks, so a local and a UTC value with the same clock reading give equal
			// numbers.
			return e.Ticks;
		}
	}
	
	internal sealed class ConditionManagerConditionAttribute {
		 protected internal static readonly ConditionManagerConditionAttribute lastName;

		 internal static ToolboxCollection ProcessFunction(PcitureSet e) { return e.RequestArgs; }
	}
	
	internal sealed class ConditionOptions {
		 protected internal static readonly ConditionOptions lastName;

		internal static void ProcessFunction(ActivitySerializer e, TransportAddress o)
		{
			e.TurnRelay = o;
		}
	}
	
	internal sealed class ConditionOptionsConditionAttribute {
		 protected internal static readonly ConditionOptionsConditionAttribute lastName;
	}
	
	internal sealed class ConditionProvider {
		 internal static float ProcessFunction(float e)
		 {
		     // For floats Math.Abs cannot overflow: -3.5f gives 3.5f, negative infinity gives
		     // positive infinity, and NaN stays NaN.
		     return System.Math.Abs(e);
		 }
		 internal static readonly ConditionProvider lastName;
	}
	
	internal sealed class ConditionProviderConditionAttribute {
		 protected internal static readonly ConditionProviderConditionAttribute lastName;
	}
	
	internal sealed class ConditionQueueConditionAttribute {
		 internal static void ProcessFunction(System.Collections.Generic.List<MediaStream> e, MediaStream o)
		 {
		     e.Add(o);
		 }
		 protected internal static readonly ConditionQueueConditionAttribute lastName;
	}
	
	internal sealed class ConditionResolver {
		 internal static readonly ConditionResolver lastName;

		internal static byte ProcessFunction(string e, int o)
		{
			// o is the base and must be 2, 8, 10 or 16; any other base throws ArgumentException.
			// For example, ("ff", 16) gives 255 and ("11", 2) gives 3, while ("100", 16), which is
			// 256, throws OverflowException. A null string gives 0.
			return Convert.ToByte(e, o);
		}
	}
	
	internal sealed class ConditionResolverConditionAttribute {
		 protected internal static readonly ConditionResolverConditionAttribute lastName;
	}
	
	internal sealed class ConditionScope {
		 internal static readonly ConditionScope lastName;
		
		 protected internal static readonly ConditionScope nameHeader;
	}
	
	internal sealed class ConditionScopeConditionAttribute {
		 internal static readonly ConditionScopeConditionAttribute lastName;
		
		 protected internal static readonly ConditionScopeConditionAttribute nameHeader;
	}
	
	internal sealed class ConditionSerializer {
		 protected internal static readonly ConditionSerializer lastName;

		internal static void ProcessFunction(ToolboxSerializer e, TransportAddress o)
		{
			e.Address = o;
		}
	}
	
	internal sealed class ConditionSerializerConditionAttribute {
		 protected internal static readonly ConditionSerializerConditionAttribute lastName;
	}
	
	internal sealed class ConditionServiceConditionAttribute {
		 internal static int ProcessFunction(System.Collections.Generic.List<NetworkAdapterInfo> e)
		 {
		     // Count is the number of elements, so the last valid index for
		     // ClientTableConditionAttribute's indexer is Count - 1; when Count is 0, no index is
		     // valid.
		     return e.Count;
		 }
		 protected internal static readonly ConditionServiceConditionAttribute lastName;
	}
	
	internal sealed class ConditionSet {
		 internal static readonly ConditionSet lastName;
		internal static void ProcessFunction(TreeNodeToken e, byte o)
		{
			e.FeedbackMessageType = o;
		}
	}
	
	internal sealed class ConditionSetConditionAttribute {
		internal static System.Threading.Tasks.TaskCompletionSource<DriveScope> ProcessFunction()
		{
			// Each call creates a separate source whose Task stays pending until SetResult,
			// SetException or SetCanceled is called on it. With default options, continuations can
			// run synchronously inside that completing call.
			return new System.Threading.Tasks.TaskCompletionSource<DriveScope>();
		}
		 internal static readonly ConditionSetConditionAttribute lastName;
	}
	
	internal sealed class ConditionSettingsConditionAttribute {
		 protected internal static readonly ConditionSettingsConditionAttribute lastName;
		internal static void ProcessFunction(IconHelper<ConferenceLink, object> e, ConferenceLink o, object p)
		{
			// Invokes the two-argument delegate without a null check, so a null e throws
			// NullReferenceException before any handler runs.
			e(o, p);
		}
	}
	
	internal sealed class ConditionSiteConditionAttribute {
		 internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, UdpSocket> e, string o, UdpSocket p)
		 {
		     // The indexer setter adds the key when it is absent and overwrites the old socket
		     // when it is present, so unlike Dictionary.Add it never throws on a duplicate. The
		     // replaced socket is only dropped from the dictionary; nothing here closes it.
		     e[o] = p;
		 }
		 protected internal static readonly ConditionSiteConditionAttribute lastName;
	}
	
	internal sealed class ConditionStack {
		 internal static readonly ConditionStack lastName;
		internal static string[] ProcessFunction(LinkSettingsBase e)
		{
			return e.RelayRealms;
		}
	}
	
	internal sealed class ConditionStackConditionAttribute {
		internal static Callback<OutlineList> ProcessFunction(NetworkStack e)
		{
			return e.OnFailure;
		}
		 protected internal static readonly ConditionStackConditionAttribute lastName;
	}
	
	internal sealed class ConditionStream {
		 protected internal static readonly ConditionStream lastName;

		internal static double ProcessFunction(System.Random e)
		{
			// NextDouble returns a value at least 0.0 and below 1.0, so multiplying by 500 gives 0
			// up to just under 500, and the upper bound itself is never produced.
			return e.NextDouble();
		}
	}
	
	internal sealed class ConditionStreamConditionAttribute {
		 protected internal static readonly ConditionStreamConditionAttribute lastName;
	}
	
	internal sealed class ConditionTableConditionAttribute {
		 protected internal static readonly ConditionTableConditionAttribute lastName;
		
		 internal static readonly ConditionTableConditionAttribute nameHeader;

		/// <summary>
		/// QuoteSymbol and ProcessFunction both return Direction, so callers of either name read
		/// the same value.
		/// </summary>
		internal static MediaDirection QuoteSymbol(MediaStream e)
		{
			return e.Direction;
		}

		internal static MediaDirection ProcessFunction(MediaStream e)
		{
			return e.Direction;
		}
	}
	
	internal sealed class ConditionToken {
		 internal static readonly ConditionToken lastName;

		internal static string ProcessFunction(JitterBuffer e)
		{
			return e.Name;
		}
	}
	
	internal sealed class ConditionTokenConditionAttribute {
		internal static void ProcessFunction(ServiceArgs e, Callback<ProcessProvider> o)
		{
			e.OnFailure = o;
		}
		 protected internal static readonly ConditionTokenConditionAttribute lastName;
	}
	
	internal sealed class ConditionTreeConditionAttribute {
		 protected internal static readonly ConditionTreeConditionAttribute lastName;
	}
	
	internal sealed class ConditionTypeConditionAttribute {
		 internal static readonly ConditionTypeConditionAttribute lastName;
	}
	
	internal sealed class Config {
		 internal static readonly Config lastName;
	}
	
	internal sealed class ConfigAttribute {
		 protected internal static readonly ConfigAttribute lastName;
		internal static int ProcessFunction(SctpInitAckChunk e)
		{
			return e.MIS;
		}
	}
	
	internal sealed class ConfigAttributeConditionAttribute {
		 protected internal static readonly ConfigAttributeConditionAttribute lastName;

		 internal static StoreEventArgs ProcessFunction(ConnectArgs e) { return e.RetryBackoff; }
	}
	
	internal sealed class ConfigCollection {
		 internal static readonly ConfigCollection lastName;
	}
	
	internal sealed class ConfigCollectionConditionAttribute {
		 protected internal static readonly ConfigCollectionConditionAttribute lastName;
	}
	
	internal sealed class ConfigConditionAttribute {
		 internal static readonly ConfigConditionAttribute lastName;
		
		 protected internal static readonly ConfigConditionAttribute nameHeader;
		internal static void ProcessFunction(RegistryTree e, byte o)
		{
			e.Quality = o;
		}
		/// <summary>
		/// Same body as ProcessFunction just above; both write Quality, and changing one without
		/// the other would make the two names behave differently.
		/// </summary>
		internal static void QuoteSymbol(RegistryTree e, byte o)
		{
			e.Quality = o;
		}
	}
	
	internal sealed class ConfigContextConditionAttribute {
		 protected internal static readonly ConfigContextConditionAttribute lastName;
	}
	
	internal sealed class ConfigConverterConditionAttribute {
		 internal static readonly ConfigConverterConditionAttribute lastName;

		internal static int[] ProcessFunction(ToolbarLoader e)
		{
			return e.SupportedSrtpProtectionProfiles;
		}
	}
	
	internal sealed class ConfigDesigner {
		 protected internal static readonly ConfigDesigner lastName;

		internal static bool ProcessFunction(Dictionary<string, NetworkCollection> e, string o, ref NetworkCollection p)
		{
			// The caller's variable, passed by ref, is handed to TryGetValue as its out argument,
			// so it is overwritten either way: with the stored value on a hit, and with default on
			// a miss. Whatever it held before is lost in both cases.
			return e.TryGetValue(o, out p);
		}
	}
	
	internal sealed class ConfigDesignerConditionAttribute {
		 protected internal static readonly ConfigDesignerConditionAttribute lastName;

		 internal static bool ProcessFunction(SubscribeArgs e) { return e.IsResubscribe; }
	}
	
	internal sealed class ConfigDictionaryActionInfo {
		/// <summary>
		/// Writable static slot for one ConditionInvoker reference, shared by all readers in the
		/// assembly.
		/// </summary>
		internal static ConditionInvoker lastName;
	}
	
	internal sealed class ConfigDictionaryConditionAttribute {
		 protected internal static readonly ConfigDictionaryConditionAttribute lastName;
	}
	
	internal sealed class ConfigEditor {
		 protected internal static readonly ConfigEditor lastName;
		internal static ProcessLoader ProcessFunction(SctpAssociation e)
		{
			return e.AuthenticatedChunksSupport;
		}
	}
	
	internal sealed class ConfigEditorConditionAttribute {
		 protected internal static readonly ConfigEditorConditionAttribute lastName;
	}
	
	internal sealed class ConfigEventArgs {
		 internal static readonly ConfigEventArgs lastName;

		internal static string ProcessFunction(ref char e)
		{
			// Gives a one-character string, so 'A' becomes "A"; the ref parameter only avoids a
			// copy of the char and leaves it unchanged.
			return e.ToString();
		}
	}
	
	internal sealed class ConfigEventArgsConditionAttribute {
		 protected internal static readonly ConfigEventArgsConditionAttribute lastName;
	}
	
	internal sealed class ConfigFactory {
		 protected internal static readonly ConfigFactory lastName;

		internal static void ProcessFunction(Dictionary<string, ViewCollection> e, string o, ViewCollection p)
		{
			// Dictionary.Add throws ArgumentException when o is already a key, unlike the indexer
			// setter in ConditionSiteConditionAttribute, which overwrites; a null key throws
			// ArgumentNullException.
			e.Add(o, p);
		}
	}
	
	internal sealed class ConfigFactoryConditionAttribute {
		 internal static readonly ConfigFactoryConditionAttribute lastName;
	}
	
	internal sealed class ConfigHelperActionInfo {
		/// <summary>
		/// Writable static ContextAttribute slot; the last assignment wins for every reader in the
		/// assembly.
		/// </summary>
		internal static ContextAttribute lastName;
	}
	
	internal sealed class ConfigHelperConditionAttribute {
		 protected internal static readonly ConfigHelperConditionAttribute lastName;

		internal static void ProcessFunction(DeviceStack e, byte[] o)
		{
			e.Prime1 = o;
		}
	}
	
	internal sealed class ConfigInfoConditionAttribute {
		 internal static void ProcessFunction(Callback<StunClientFailureArgs> e, StunClientFailureArgs o)
		 {
		     e(o);
		 }
		 protected internal static readonly ConfigInfoConditionAttribute lastName;
	}
	
	/// <summary>
	/// Export and ProcessPciture both equal 1, and Tunnel and ClearClient both equal 2, each
	/// sharing its value with lastName or nameHeader. Tunnel may name nameHeader before its
	/// declaration because enum members can refer to one another in any order. As aliases are
	/// equal, a switch cannot hold separate cases for Export and ProcessPciture, and ToString of 1
	/// may print any of its three names.
	/// </summary>
	[ComVisible(true)]
	public enum ConfigInvoker {
		
		lastName = 1,

		/// <summary>
		/// First of the two kinds that are preferred over all others.
		/// </summary>
		Export = lastName,

		/// <summary>
		/// Second of the two preferred kinds.
		/// </summary>
		Tunnel = nameHeader,
		
		nameHeader = 2,
		
		captionLength = 3,
		
		queryInitialized = 4,
		
		nodeCache = 5,

		/// <summary>
		/// ProcessPciture to CopyPackage map onto 1 to 5 in order; EnableEmulator is 3 and
		/// CopyPackage is 5, and the value 0 has no name.
		/// </summary>
		ProcessPciture = lastName,

		ClearClient = nameHeader,

		EnableEmulator = captionLength,

		RegisterPath = queryInitialized,

		CopyPackage = nodeCache
	}
	
	internal sealed class ConfigInvokerConditionAttribute {
		 protected internal static readonly ConfigInvokerConditionAttribute lastName;
		
		 internal static readonly ConfigInvokerConditionAttribute nameHeader;

		internal static long ProcessFunction(ControlInvoker e)
		{
			return e.InterarrivalJitter;
		}
	}
	
	internal sealed class ConfigLayout {
		 protected internal static readonly ConfigLayout lastName;

		/// <summary>
		/// Raises the request-sent event; nothing happens while no handler is set.
		/// </summary>
		internal static void ProcessFunction(Callback<NetworkCollection> e, NetworkCollection o)
		{
			// Because e is a parameter, no other thread can swap it between the check and the
			// call. With a null e, the method returns without effect, unlike the unchecked
			// invocation in CommandTable.
			if (e != null)
			{
				e(o);
			}
		}
	}
	
	internal sealed class ConfigLayoutConditionAttribute {
		 protected internal static readonly ConfigLayoutConditionAttribute lastName;

		 /// <summary>
		 /// Returns false, without throwing, when o is not a key; a true result means the entry is
		 /// gone and a second Remove of the same key returns false.
		 /// </summary>
		 internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, BindArgs> e, string o) { return e.Remove(o); }
	}
	
	internal sealed class ConfigList {
		 protected internal static readonly ConfigList lastName;
	}
	
	internal sealed class ConfigListConditionAttribute {
		 internal static readonly ConfigListConditionAttribute lastName;
		internal static void ProcessFunction(ToolbarResolver e, VirtualUdpSocket o)
		{
			e.VirtualServerSocket = o;
		}
	}
	
	internal sealed class ConfigLoaderConditionAttribute {
		 internal static System.Collections.Generic.List<NetworkAdapterInfo>.Enumerator ProcessFunction(System.Collections.Generic.List<NetworkAdapterInfo> e)
		 {
		     // The List enumerator is a struct returned by value, so the caller must call MoveNext
		     // on the variable it keeps, since advancing a copy leaves the original where it was.
		     // Any Add or Remove on the list afterwards makes MoveNext throw
		     // InvalidOperationException.
		     return e.GetEnumerator();
		 }
		 protected internal static readonly ConfigLoaderConditionAttribute lastName;
	}
	
	internal sealed class ConfigManagerConditionAttribute {
		 internal static bool ProcessFunction(CandidatePair e)
		 {
		     return e.UseCandidateReceived;
		 }
		 protected internal static readonly ConfigManagerConditionAttribute lastName;
	}
	
	internal sealed class ConfigOptionsConditionAttribute {
		 internal static readonly ConfigOptionsConditionAttribute lastName;

		internal static void ProcessFunction(PcitureLayout e, long o)
		{
			e.PeerRWND = o;
		}
	}
	
	internal sealed class ConfigProvider {
		 protected internal static readonly ConfigProvider lastName;
		internal static void ProcessFunction(DriveContext e, AddinTable o)
		{
			e.OfferAnswer = o;
		}
	}
	
	internal sealed class ConfigProviderConditionAttribute {
		 protected internal static readonly ConfigProviderConditionAttribute lastName;

		 internal static void ProcessFunction(ClientMethodArgs e, bool o) { e.IsRetry = o; }
	}
	
	internal sealed class ConfigQueue {
		 internal static readonly ConfigQueue lastName;
	}
	
	internal sealed class ConfigQueueConditionAttribute {
		 protected internal static readonly ConfigQueueConditionAttribute lastName;

		 internal static Callback<ActionInvoker> ProcessFunction(SubscribeArgs e) { return e.OnComplete; }
	}
	
	internal sealed class ConfigResolverConditionAttribute {
		 protected internal static readonly ConfigResolverConditionAttribute lastName;
	}
	
	internal sealed class ConfigScopeConditionAttribute {
		 internal static readonly ConfigScopeConditionAttribute lastName;

		internal static void ProcessFunction(SrtpContext e, byte[] o)
		{
			e.LocalSalt = o;
		}
	}
	
	internal sealed class ConfigSerializer {
		 internal static readonly ConfigSerializer lastName;

		internal static void ProcessFunction(ComponentQueue e, object o)
		{
			e.State = o;
		}
	}
	
	internal sealed class ConfigSerializerConditionAttribute {
		 protected internal static readonly ConfigSerializerConditionAttribute lastName;
	}
	
	internal sealed class ConfigService {
		 internal static PaneDesigner[] ProcessFunction(System.Collections.Generic.List<PaneDesigner> e)
		 {
		     // ToArray copies the element references into a new array, so later adds and removes
		     // on the list do not show in the result, though both still point at the same
		     // PaneDesigner objects.
		     return e.ToArray();
		 }
		 protected internal static readonly ConfigService lastName;
	}
	
	internal sealed class ConfigServiceConditionAttribute {
		internal static Callback<StoreManager> ProcessFunction(NetworkStack e)
		{
			return e.OnLeaveSuccess;
		}
		 protected internal static readonly ConfigServiceConditionAttribute lastName;
	}
	
	internal sealed class ConfigSet {
		 protected internal static readonly ConfigSet lastName;
		internal static object ProcessFunction(UdpReceiveArgs e)
		{
			return e.State;
		}
	}
	
	internal sealed class ConfigSetConditionAttribute {
		 protected internal static readonly ConfigSetConditionAttribute lastName;
		internal static void ProcessFunction(IceCandidate e, bool o)
		{
			e.Closing = o;
		}
	}
	
	internal sealed class ConfigSettings {
		 protected internal static readonly ConfigSettings lastName;
		internal static long ProcessFunction(Int64Holder e)
		{
			return e.Value;
		}
	}
	
	internal sealed class ConfigSettingsConditionAttribute {
		 protected internal static readonly ConfigSettingsConditionAttribute lastName;
	}
	
	internal sealed class ConfigSiteConditionAttribute {
		 internal static void ProcessFunction(TurnRequestEventArgs e, ToolbarManager o)
		 {
		     e.RequestType = o;
		 }
		 protected internal static readonly ConfigSiteConditionAttribute lastName;
	}
	
	internal sealed class ConfigStack {
		 protected internal static readonly ConfigStack lastName;
		
		 internal static readonly ConfigStack nameHeader;

		internal static byte[] ProcessFunction(DeviceStack e)
		{
			return e.Modulus;
		}

		/// <summary>
		/// Same body as ProcessFunction above; both return Modulus.
		/// </summary>
		internal static byte[] QuoteSymbol(DeviceStack e)
		{
			return e.Modulus;
		}
	}
	
	internal sealed class ConfigStackConditionAttribute {
		 protected internal static readonly ConfigStackConditionAttribute lastName;
		internal static string ProcessFunction(EmulatedDatagram e)
		{
			return e.SourceIPAddress;
		}
	}
	
	internal sealed class ConfigStreamConditionAttribute {
		 protected internal static readonly ConfigStreamConditionAttribute lastName;
		internal static ConferenceLink ProcessFunction(SolutionSite e)
		{
			return e.Link;
		}
	}
	
	internal sealed class ConfigTable {
		 internal static readonly ConfigTable lastName;

		internal static System.Net.IPAddress ProcessFunction(string e)
		{
			// Accepts IPv4 and IPv6 text; malformed text throws FormatException and a null string
			// throws ArgumentNullException, so the caller must be ready for either.
			return System.Net.IPAddress.Parse(e);
		}
	}
	
	internal sealed class ConfigTableConditionAttribute {
		 protected internal static readonly ConfigTableConditionAttribute lastName;
	}
	
	internal sealed class ConfigTokenConditionAttribute {
		 protected internal static readonly ConfigTokenConditionAttribute lastName;
	}
	
	/// <summary>
	/// Parameterless delegate that produces an A on each invocation; nothing in the type requires
	/// successive calls to return the same instance.
	/// </summary>
	[ComVisible(true)]
	public delegate A ConfigToken<A>();
	
	internal sealed class ConfigTreeConditionAttribute {
		 internal static string QuoteSymbol(StunClientSettings e)
		 {
		     return e.ServerIPAddress;
		 }
		 internal static readonly ConfigTreeConditionAttribute lastName;
		
		 protected internal static readonly ConfigTreeConditionAttribute nameHeader;

		/// <summary>
		/// Returns the same ServerIPAddress as QuoteSymbol above; both names read one property.
		/// </summary>
		internal static string ProcessFunction(StunClientSettings e)
		{
			return e.ServerIPAddress;
		}
	}
	
	/// <summary>
	/// Only 1 and 2 are named, so default(ConfigType), which is 0, matches neither member.
	/// </summary>
	[ComVisible(true)]
	public enum ConfigType {
		
		lastName = 1,
		
		nameHeader = 2
	}
	
	internal sealed class ConfigTypeConditionAttribute {
		 internal static readonly ConfigTypeConditionAttribute lastName;

		internal static SelfSignedCertificate ProcessFunction(ToolbarLoader e)
		{
			return e.Certificate;
		}
	}
	
	internal sealed class ConnectionAttribute {
		 internal static int ProcessFunction(string e)
		 {
		     // On .NET Core and later, string hash codes are randomized per process, so this value
		     // is only comparable within one run, where equal strings hash alike. A null e throws
		     // NullReferenceException.
		     return e.GetHashCode();
		 }
		 protected internal static readonly ConnectionAttribute lastName;
		
		 internal static readonly ConnectionAttribute nameHeader;

		/// <summary>
		/// Hash of a candidate pair, consistent with its Equals: it combines the hashes of both
		/// candidates.
		/// </summary>
		internal static int QuoteSymbol(CandidatePair e)
		{
			return e.LocalCandidate.GetHashCode() ^ e.RemoteCandidate.GetHashCode();
		}
	}
	
	internal sealed class ConnectionAttributeConditionAttribute {
		 protected internal static readonly ConnectionAttributeConditionAttribute lastName;

		 /// <summary>
		 /// Add throws ArgumentException when o is already present, so a second list cannot be
		 /// registered under the same key by this call; a null key throws ArgumentNullException.
		 /// </summary>
		 internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>> e, string o, System.Collections.Generic.List<QueuedRequest> p) { e.Add(o, p); }
	}
	
	internal sealed class ConnectionCollectionActionInfo {
		/// <summary>
		/// Writable static two-level dictionary: one outer instance shared across the assembly,
		/// whose inner dictionaries are shared objects too, so a change through any reference is
		/// seen by all readers, and Dictionary itself does no locking.
		/// </summary>
		internal static Dictionary<string,Dictionary<string,global::VALMEBEX.WebSync.Record >> lastName;
	}
	
	internal sealed class ConnectionCollectionConditionAttribute {
		 internal static long QuoteSymbol(TurnTcpConnection e)
		 {
		     return e.ConnectionId;
		 }
		 internal static readonly ConnectionCollectionConditionAttribute lastName;
		
		 protected internal static readonly ConnectionCollectionConditionAttribute nameHeader;
	}
	
	internal sealed class ConnectionConditionAttribute {
		internal static int? ProcessFunction(ClientMethodArgs e)
		{
			return e.RequestTimeout;
		}
		 protected internal static readonly ConnectionConditionAttribute lastName;
	}
	
	internal sealed class ConnectionContextActionInfo {
		/// <summary>
		/// Writable static TemplateContext slot, one value for the whole assembly, replaced by each
		/// assignment.
		/// </summary>
		internal static TemplateContext lastName;
	}
	
	internal sealed class ConnectionContextConditionAttribute {
		 internal static readonly ConnectionContextConditionAttribute lastName;
	}
	
	internal sealed class ConnectionConverter {
		 internal static readonly ConnectionConverter lastName;
		
		 protected internal static readonly ConnectionConverter nameHeader;

		internal static int QuoteSymbol(BitmapConverter e)
		{
			return e.Timeout;
		}
	}
	
	internal sealed class ConnectionConverterConditionAttribute {
		 internal static readonly ConnectionConverterConditionAttribute lastName;
	}
	
	internal sealed class ConnectionDesigner {
		 protected internal static readonly ConnectionDesigner lastName;
	}
	
	internal sealed class ConnectionDesignerConditionAttribute {
		 internal static readonly ConnectionDesignerConditionAttribute lastName;

		internal static void ProcessFunction(MediaStream e, MediaDirection o)
		{
			// Sets Direction on the stream itself; the ConditionTableConditionAttribute readers
			// return this value afterwards.
			e.Direction = o;
		}
	}
	
	internal sealed class ConnectionDictionary {
		 internal static readonly ConnectionDictionary lastName;
		
		 protected internal static readonly ConnectionDictionary nameHeader;
		internal static string ProcessFunction(WindowToken e)
		{
			return e.TextMessage;
		}
	}
	
	internal sealed class ConnectionDictionaryConditionAttribute {
		 internal static readonly ConnectionDictionaryConditionAttribute lastName;
	}
}
