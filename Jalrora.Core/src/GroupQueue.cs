/*
 * Models media descriptions that are parsed from text and written back to text, a connection scope
 * that starts and stops one TurnServer per session, and the callback and request types that a
 * ToolboxTree subclass uses. GroupQueue.ProcessFunction splits an input line into media type,
 * port, protocol and format fields. It then picks GroupDictionary, PageHelper or plain GroupQueue
 * by comparing the protocol against fixed strings, and ToString rebuilds a line from the same
 * fields. ConnectionScope keeps an array of TurnServer objects and the label applied to each;
 * DeleteContext fills the array and AttachContext stops and clears it. ToolboxTree keeps two
 * handler chains, updated with compare-and-swap and raised by ClearClient, while its four abstract
 * methods receive request objects that bundle success, failure and completion callbacks.
 */
using System;
using Newtonsoft.Json;

using System.Security.Cryptography;


namespace Jalrora.Core
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public class GroupQueue
	{
		private string mediaType;
		private int transportPort;
		private string transportProtocol;
		private short numberOfPorts;
		private string formatDescription;
		private int sctpPort;

		/// <summary>
		/// Passes StreamQueueConditionAttribute.lastName as the format, so callers without a format
		/// still go through the four-argument constructor and its null checks.
		/// </summary>
		public GroupQueue (string mediaType, int transportPort, string transportProtocol)
			: this(mediaType, transportPort, transportProtocol, StreamQueueConditionAttribute.lastName)
		{
		}

		/// <summary>
		/// Throws before any value is handed on when mediaType or transportProtocol is null;
		/// transportPort and format are not checked here. The port count never comes from an
		/// argument, only from the static default.
		/// </summary>
		public GroupQueue (string mediaType, int transportPort, string transportProtocol, string format)
		{
			if (mediaType == null) {
				var s_1 =  ToolboxLoader.ProcessFunction(31577);
				throw new Exception (s_1);
			}
			if (transportProtocol == null) {
				var s_2 =  ToolboxLoader.ProcessFunction(31628);
				throw new Exception (s_2);
			}
			PartitionHelperConditionAttribute.ProcessFunction (this, mediaType);
			SymbolTokenConditionAttribute.ProcessFunction (this, transportPort);
			QueueFactoryConditionAttribute.ProcessFunction (this, defaultNumberOfPorts);
			ImageTypeConditionAttribute.ProcessFunction (this, transportProtocol);
			TemplateLayoutConditionAttribute.ProcessFunction (this, format);
		}

		/// <summary>
		/// The static initialiser runs before any instance constructor, so this value is ready even
		/// though it is declared below the constructor that reads it; the cast narrows it to short.
		/// </summary>
		private static short defaultNumberOfPorts = (short)StreamCollection.ProcessFunction(15676);

		public string MediaType {
			get { return mediaType; }
			set { mediaType = value; }
		}

		/// <summary>
		/// The port for the transport protocol on which the media stream is to be sent.
		/// </summary>
		public int TransportPort {
			get { return transportPort; }
			set { transportPort = value; }
		}

		public string TransportProtocol {
			get { return transportProtocol; }
			internal set { transportProtocol = value; }
		}

		public short NumberOfPorts {
			get { return numberOfPorts; }
			set { numberOfPorts = value; }
		}

		public string FormatDescription {
			get { return formatDescription; }
			set { formatDescription = value; }
		}

		public int SctpPort {
			get { return sctpPort; }
			set { sctpPort = value; }
		}

		public override string ToString ()
		{
			// Appends the pieces to one builder in a fixed order: a leading text, the value read
			// through OutlineLoaderConditionAttribute, a separator, then the port.
			var sb_1 =  ViewType.ProcessFunction();
			var s_1 =  ToolboxLoader.ProcessFunction(31572);
			PackageTree.ProcessFunction(sb_1, s_1);
			var s_2 =  OutlineLoaderConditionAttribute.ProcessFunction(this);
			PackageTree.ProcessFunction(sb_1, s_2);
			var s_3 =  ToolboxLoader.ProcessFunction(12123);
			PackageTree.ProcessFunction(sb_1, s_3);
			// The port and the port count are copied into locals because the converters take them
			// by ref; the instance's own fields are never passed.
			int port =  DialogDesignerConditionAttribute.ProcessFunction(this);
			var s_4 =  StreamConverter.ProcessFunction(ref port);
			PackageTree.ProcessFunction(sb_1, s_4);
			// The port-count piece and its prefix are written only when the value read back
			// exceeds the constant threshold.
			if (DomainQueueConditionAttribute.ProcessFunction(this) > StreamCollection.ProcessFunction(15596)) {
				var s_5 =  ToolboxLoader.ProcessFunction(241);
				PackageTree.ProcessFunction(sb_1, s_5);
				short ports =  DomainQueueConditionAttribute.ProcessFunction(this);
				var s_6 =  AddinInvokerConditionAttribute.ProcessFunction(ref ports);
				PackageTree.ProcessFunction(sb_1, s_6);
			}
			var s_7 =  ToolboxLoader.ProcessFunction(12123);
			PackageTree.ProcessFunction(sb_1, s_7);
			var s_8 =  PluginTableConditionAttribute.ProcessFunction(this);
			PackageTree.ProcessFunction(sb_1, s_8);
			// The last piece and its separator are both skipped when
			// BuilderQueueConditionAttribute returns null, so no trailing separator is written.
			if (BuilderQueueConditionAttribute.ProcessFunction(this) != null) {
				var s_9 =  ToolboxLoader.ProcessFunction(12123);
				PackageTree.ProcessFunction(sb_1, s_9);
				var s_10 =  BuilderQueueConditionAttribute.ProcessFunction(this);
				PackageTree.ProcessFunction(sb_1, s_10);
			}
			return  MethodTree.ProcessFunction(sb_1);
		}

		public static GroupQueue ProcessFunction(string input)
		{
			// The input is first passed, together with a constant, through EmulatorConverter, and
			// the result replaces input before any splitting.
			input =  EmulatorConverter.ProcessFunction(input, StreamCollection.ProcessFunction(15600));

			// A separator array is built and one slot is overwritten with a constant character
			// before the split; the port and format splits below repeat the same pattern.
			char[] partSeparators =  ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(15604));
			partSeparators[StreamCollection.ProcessFunction(15608)] = (char)StreamCollection.ProcessFunction(15612);
			string[] parts =  AddinLayout.ProcessFunction(input, partSeparators);

			// Fields are read by fixed indices into a string array, so an input with too few parts
			// throws IndexOutOfRangeException here.
			var mediaType =  parts[StreamCollection.ProcessFunction(15616)];
			var port =  parts[StreamCollection.ProcessFunction(15620)];
			char[] portSeparators =  ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(15624));
			portSeparators[StreamCollection.ProcessFunction(15628)] = (char)StreamCollection.ProcessFunction(15632);
			// The port field is split again: one element is parsed as the transport port, and
			// another element, when present, is used after the object is built.
			var xport =  AddinLayout.ProcessFunction(port, portSeparators);
			var transportPort =  BuilderLoader.blu(xport[StreamCollection.ProcessFunction(15636)]);
			var transportProtocol =  parts[StreamCollection.ProcessFunction(15640)];
			// The format description is built by ToolboxDesigner from a separator string and from
			// what SolutionManager takes out of parts at a fixed index.
			var formatDescription =  ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(12123), SolutionManager.ProcessFunction(parts, StreamCollection.ProcessFunction(15644)));

			GroupQueue mediaDescription;

			// A match with GroupDictionary's protocol string builds a GroupDictionary without
			// passing transportProtocol. Any of PageHelper's four strings builds a PageHelper with
			// numeric formats, and anything else keeps the base type with the raw format text.
			if (StubLayout.ProcessFunction(transportProtocol, GroupDictionary.get_ProcessFunction())) {
				mediaDescription =  new GroupDictionary (mediaType, transportPort, formatDescription);
			} else if (StubLayout.ProcessFunction(transportProtocol, PageHelper.get_GenerateFile())
				|| StubLayout.ProcessFunction(transportProtocol, PageHelper.get_HideForm())
				|| StubLayout.ProcessFunction(transportProtocol, PageHelper.get_QuoteSymbol())
				|| StubLayout.ProcessFunction(transportProtocol, PageHelper.get_ProcessFunction())) {
				char[] formatSeparators =  ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(15648));
				formatSeparators[StreamCollection.ProcessFunction(15652)] = (char)StreamCollection.ProcessFunction(15656);
				string[] formatParts =  AddinLayout.ProcessFunction(formatDescription, formatSeparators);
				// The int array gets one slot per format part, and the loop converts each token in
				// order with BuilderLoader.blu.
				int[] formats =  MenuInvokerConditionAttribute.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(formatParts));
				for (int i = StreamCollection.ProcessFunction(15660); i < (int)FormScopeActionInfo.ProcessFunction(formats); i = i + StreamCollection.ProcessFunction(15664)) {
					formats[i] =  BuilderLoader.blu(formatParts[i]);
				}
				mediaDescription =  new PageHelper (mediaType, transportPort, transportProtocol, formats);
			} else {
				mediaDescription =  new GroupQueue (mediaType, transportPort, transportProtocol, formatDescription);
			}

			// Only when the port split yields the expected count is the extra element parsed with
			// BuilderLoader.blt and handed to QueueFactoryConditionAttribute.QuoteSymbol. That is
			// the same helper class that received the default port count in the constructor.
			if ((int)ConnectionResolverActionInfo.ProcessFunction(xport) == StreamCollection.ProcessFunction(15668)) {
				QueueFactoryConditionAttribute.QuoteSymbol(mediaDescription,  BuilderLoader.blt(xport[StreamCollection.ProcessFunction(15672)]));
			}

			return mediaDescription;
		}
	}


	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class ActionSet : GroupQueue
	{
		/// <summary>
		/// The base three-argument chain runs first and hands
		/// StreamQueueConditionAttribute.lastName on as the format. Only after that is a null
		/// format rejected and the real one handed on, so the format given last is this argument.
		/// </summary>
		public ActionSet (string mediaType, int port, string transportProtocol, string format)
			: base(mediaType, port, transportProtocol)
		{
			if (format == null) {
				var s_1 =  ToolboxLoader.ProcessFunction(31796);
				throw new Exception (s_1);
			}
			TemplateLayoutConditionAttribute.ProcessFunction (this, format);
		}

		/// <summary>
		/// Each static accessor returns a string fetched from ToolboxLoader by its own fixed key on
		/// every call. The base parser compares protocols against PageHelper's accessors of the
		/// same names, not these.
		/// </summary>
		public static string get_ProcessFunction ()
		{
			return  ToolboxLoader.ProcessFunction(31695);
		}

		public static string get_QuoteSymbol ()
		{
			return  ToolboxLoader.ProcessFunction(31704);
		}

		public static string get_HideForm ()
		{
			return  ToolboxLoader.ProcessFunction(31723);
		}

		public static string get_GenerateFile ()
		{
			return  ToolboxLoader.ProcessFunction(31742);
		}

		public static string get_RemoveServer ()
		{
			return  ToolboxLoader.ProcessFunction(31769);
		}
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class StoreLayout : BookmarkLoader
	{
		/// <summary>
		/// Private, so an instance without a port can only be made by QuoteSymbol, which then
		/// supplies the port through the other helper method.
		/// </summary>
		private StoreLayout ()
		{
		}

		public StoreLayout (int port)
		{
			WindowResolverConditionAttribute.ProcessFunction (this, port);
		}

		private int port;
		public int Port {
			get { return port; }
			internal set { port = value; }
		}

		/// <summary>
		/// Parses applicationProtocol with BuilderLoader.blu and hands the number to
		/// WindowResolverConditionAttribute.QuoteSymbol, whereas the public constructor uses that
		/// class's ProcessFunction.
		/// </summary>
		public static StoreLayout QuoteSymbol (string applicationProtocol)
		{
			int port =  BuilderLoader.blu(applicationProtocol);
			var ap =  new StoreLayout ();
			WindowResolverConditionAttribute.QuoteSymbol(ap, port);
			return ap;
		}

		/// <summary>
		/// Writes only the port, which is read back through XmlFileTokenConditionAttribute into a
		/// local for the by-ref converter.
		/// </summary>
		internal override string ProcessFunction ()
		{
			var sb =  ViewType.ProcessFunction();
			int portValue =  XmlFileTokenConditionAttribute.ProcessFunction(this);
			PackageTree.ProcessFunction(sb,  StreamConverter.ProcessFunction(ref portValue));
			return  MethodTree.ProcessFunction(sb);
		}
	}

	/// <summary>
	/// Three fixed strings, each fetched from ToolboxLoader by its own key on every call.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public static class ClientInvoker
	{
		public static string get_ProcessFunction ()
		{
			return  ToolboxLoader.ProcessFunction(31861);
		}

		public static string get_QuoteSymbol ()
		{
			return  ToolboxLoader.ProcessFunction(31876);
		}

		public static string get_HideForm ()
		{
			return  ToolboxLoader.ProcessFunction(31889);
		}
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class AssemblyTree : BookmarkLoader
	{
		public AssemblyTree (string description)
		{
			AspectResolverConditionAttribute.ProcessFunction (this, description);
		}

		private string setup;
		public string Setup {
			get { return setup; }
			internal set { setup = value; }
		}

		/// <summary>
		/// Factory that only wraps the public constructor.
		/// </summary>
		public static AssemblyTree QuoteSymbol (string i)
		{
			return new AssemblyTree (i);
		}

		/// <summary>
		/// Delegates the whole text to AspectDictionaryConditionAttribute, passing this instance.
		/// </summary>
		internal override string ProcessFunction ()
		{
			return  AspectDictionaryConditionAttribute.ProcessFunction(this);
		}
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class ConnectionScope : VALMEBEX.Dynamic
	{
		/// <summary>
		/// The default sending flag comes from a numeric constant compared with zero; the flag
		/// cannot change after construction.
		/// </summary>
		public ConnectionScope () : this(StreamCollection.ProcessFunction(15716) != 0)
		{
		}

		public ConnectionScope (bool isSending)
		{
			this.isSending = isSending;
		}

		/// <summary>
		/// Null until DeleteContext fills it, and set again by AttachContext; the Label setter and
		/// AttachContext both check it for null first.
		/// </summary>
		public TurnServer[] MediaDescriptions { get { return mediaDescriptions; } }
		private TurnServer[] mediaDescriptions;

		public bool IsSending { get { return isSending; } }
		private bool isSending;

		private string label;
		public string Label {
			get { return label; }
			set {
				label = value;
				// Reads the array once into a local, so the loop works on one array even if the
				// field is replaced meanwhile. The new label goes to every current server, and
				// servers created later receive it in DeleteContext.
				var descriptions = mediaDescriptions;
				if (descriptions != null) {
					for (int i = StreamCollection.ProcessFunction(15680); i < (int)MethodInvokerActionInfo.ProcessFunction(descriptions); i = i + StreamCollection.ProcessFunction(15684)) {
						RegistrySettingsConditionAttribute.ProcessFunction(descriptions[i], value);
					}
				}
			}
		}

		/// <summary>
		/// Asks BookmarkSite for the session list with two constant flags and throws when the list
		/// is null or empty, so this path never passes those cases on.
		/// </summary>
		public void DeleteContext ()
		{
			var sessions =  BookmarkSite.ProcessFunction(StreamCollection.ProcessFunction(15688) != 0, StreamCollection.ProcessFunction(15692) != 0);
			if (sessions == null || (int)ConnectionResolverActionInfo.ProcessFunction(sessions) == 0) {
				throw  DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(31904));
			}
			DeleteContext (sessions);
		}

		/// <summary>
		/// Uses a constant default port.
		/// </summary>
		public void DeleteContext (string[] sessions) { DeleteContext (sessions, StreamCollection.ProcessFunction(15696)); }
		/// <summary>
		/// Builds one TurnServer per session with the current sending flag and label, starts it
		/// with that session and port, and collects it. The field is assigned only after the loop,
		/// so if any Start throws, the previous array stays in place.
		/// </summary>
		public void DeleteContext (string[] sessions, int mediaDefaultPort)
		{
			var l =  ActivitySettingsConditionAttribute.ProcessFunction();
			for (int i = StreamCollection.ProcessFunction(15700); i < (int)ConnectionResolverActionInfo.ProcessFunction(sessions); i = i + StreamCollection.ProcessFunction(15704)) {
				var session =  sessions[i];
				var ms =  new TurnServer(IsSending);
				RegistrySettingsConditionAttribute.ProcessFunction(ms, Label);
				ms.Start (session, mediaDefaultPort);
				StreamOptionsConditionAttribute.ProcessFunction(l, ms);
			}
			mediaDescriptions =  AssistantTableConditionAttribute.ProcessFunction(l);
		}

		/// <summary>
		/// Does nothing when no servers exist; otherwise it stops each one in array order, then
		/// replaces the field with PathEventArgsActionInfo.lastName.
		/// </summary>
		public void AttachContext ()
		{
			var mds = MediaDescriptions;
			if (mds == null) {
				return;
			}
			for (int i = StreamCollection.ProcessFunction(15708); i < (int)MethodInvokerActionInfo.ProcessFunction(mds); i = i + StreamCollection.ProcessFunction(15712)) {
				mds[i].Stop ();
			}
			mediaDescriptions =  PathEventArgsActionInfo.lastName;
		}
	}
	
	
	
	/// <summary>
	/// Success argument carrying the signal provider; ActivatorSet and DeploymentLayout are the
	/// failure and completion counterparts, and QueueToken groups callbacks for all three.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class ActionConverter : VALMEBEX.Dynamic
	{
		public ActionConverter ()
		{
		}
		private ToolboxTree signalProvider;
		public ToolboxTree SignalProvider {
			get { return signalProvider; }
			set { signalProvider = value; }
		}
	}
	
	/// <summary>
	/// The failure argument also carries the exception alongside the provider.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class ActivatorSet : VALMEBEX.Dynamic
	{
		public ActivatorSet ()
		{
		}
		private ToolboxTree signalProvider;
		public ToolboxTree SignalProvider {
			get { return signalProvider; }
			set { signalProvider = value; }
		}
		private System.Exception exception;
		public System.Exception Exception {
			get { return exception; }
			set { exception = value; }
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class DeploymentLayout : VALMEBEX.Dynamic
	{
		public DeploymentLayout ()
		{
		}
		private ToolboxTree signalProvider;
		public ToolboxTree SignalProvider {
			get { return signalProvider; }
			set { signalProvider = value; }
		}
	}
	
	/// <summary>
	/// Request type taken by ToolboxTree.DeleteContext; each callback stays null until the caller
	/// assigns it.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class QueueToken : VALMEBEX.Dynamic
	{
		public QueueToken ()
		{
		}
		public Callback<DeploymentLayout> OnComplete { get; set; }
		public Callback<ActivatorSet> OnFailure { get; set; }
		public Callback<ActionConverter> OnSuccess { get; set; }
	}
	
	/// <summary>
	/// ToolbarConverter, PathConverter and MenuItemTable are the success, failure and completion
	/// arguments grouped by GroupInfo, the request type taken by ToolboxTree.AttachContext.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class ToolbarConverter : VALMEBEX.Dynamic
	{
		public ToolbarConverter ()
		{
		}
		private ToolboxTree signalProvider;
		public ToolboxTree SignalProvider {
			get { return signalProvider; }
			set { signalProvider = value; }
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class PathConverter : VALMEBEX.Dynamic
	{
		public PathConverter ()
		{
		}
		private ToolboxTree signalProvider;
		public ToolboxTree SignalProvider {
			get { return signalProvider; }
			set { signalProvider = value; }
		}
		private System.Exception exception;
		public System.Exception Exception {
			get { return exception; }
			set { exception = value; }
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class MenuItemTable : VALMEBEX.Dynamic
	{
		public MenuItemTable ()
		{
		}
		private ToolboxTree signalProvider;
		public ToolboxTree SignalProvider {
			get { return signalProvider; }
			set { signalProvider = value; }
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class GroupInfo : VALMEBEX.Dynamic
	{
		public GroupInfo ()
		{
		}
		public Callback<MenuItemTable> OnComplete { get; set; }
		public Callback<PathConverter> OnFailure { get; set; }
		public Callback<ToolbarConverter> OnSuccess { get; set; }
	}
	
	/// <summary>
	/// Mutable holder with a parameterless constructor, passed to ToolboxTree.ExitTextFile;
	/// DeviceSite carries the same three values but receives them through its constructor.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class FunctionLoader
	{
		public FunctionLoader ()
		{
		}
		private AddinTable offerAnswer;
		public AddinTable OfferAnswer {
			get { return offerAnswer; }
			set { offerAnswer = value; }
		}
		private string peerId;
		public string PeerId {
			get { return peerId; }
			set { peerId = value; }
		}
		private object peerState;
		public object PeerState {
			get { return peerState; }
			set { peerState = value; }
		}
	}
	
	/// <summary>
	/// Holder for a candidate, passed to ToolboxTree.OrderTextFile; Assembly carries the candidate
	/// and the peer id through its constructor.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class BuilderSet
	{
		public BuilderSet ()
		{
		}
		private BuilderCollection candidate;
		public BuilderCollection Candidate {
			get { return candidate; }
			set { candidate = value; }
		}
		private string peerId;
		public string PeerId {
			get { return peerId; }
			set { peerId = value; }
		}
		private object peerState;
		public object PeerState {
			get { return peerState; }
			set { peerState = value; }
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class DeviceSite
	{
		/// <summary>
		/// Supplies PackageListConditionAttribute.lastName as the peer state when none is given.
		/// </summary>
		public DeviceSite (AddinTable offerAnswer, string peerId) : this(offerAnswer, peerId, PackageListConditionAttribute.lastName)
		{
		}
		/// <summary>
		/// Each argument is handed to its own helper together with this instance, and none is
		/// checked for null here.
		/// </summary>
		public DeviceSite (AddinTable offerAnswer, string peerId, object peerState)
		{
			FunctionEditorConditionAttribute.ProcessFunction(this, offerAnswer);
			PaneTypeConditionAttribute.ProcessFunction(this, peerId);
			AspectSerializerConditionAttribute.ProcessFunction(this, peerState);
		}
		private AddinTable offerAnswer;
		public AddinTable OfferAnswer {
			get { return offerAnswer; }
			set { offerAnswer = value; }
		}
		private string peerId;
		public string PeerId {
			get { return peerId; }
			set { peerId = value; }
		}
		private object peerState;
		public object PeerState {
			get { return peerState; }
			set { peerState = value; }
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public sealed class Assembly
	{
		public Assembly (BuilderCollection candidate, string peerId)
		{
			ActivatorResolverConditionAttribute.ProcessFunction(this, candidate);
			ReferenceProviderConditionAttribute.ProcessFunction(this, peerId);
		}
		private BuilderCollection candidate;
		public BuilderCollection Candidate {
			get { return candidate; }
			set { candidate = value; }
		}
		private string peerId;
		public string PeerId {
			get { return peerId; }
			set { peerId = value; }
		}

		/// <summary>
		/// The assembly of this library; forwards to System.Reflection.Assembly, which this type hides.
		/// </summary>
		public static System.Reflection.Assembly GetExecutingAssembly()
		{
			return System.Reflection.Assembly.GetExecutingAssembly();
		}
	}
	/// <summary>
	/// Base for a signalling provider: subclasses implement the four request methods, while this
	/// class keeps the two handler chains that ClearClient raises.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public abstract class ToolboxTree : VALMEBEX.Dynamic
	{
		/// <summary>
		/// Hands conferenceId to a helper together with this instance.
		/// </summary>
		public ToolboxTree (string conferenceId)
		{
			PageOptionsConditionAttribute.ProcessFunction(this, conferenceId);
		}
		private Callback<DeviceSite> offerAnswerHandlers;
		private Callback<Assembly> candidateHandlers;
		private string conferenceId;
		/// <summary>
		/// Lock-free subscribe: reads the chain, combines it with val through DriveSettings and
		/// casts the result back. CompareExchange swaps it in only if the field still holds the
		/// chain that was read; otherwise the loop retries with the newer chain, so concurrent adds
		/// are not lost.
		/// </summary>
		internal void add_ClearClient (Callback<DeviceSite> val)
		{
			var h =  offerAnswerHandlers;
			Callback<DeviceSite> p, n;
			do {
				p = h;
				var d =  DriveSettings.ProcessFunction(p, val);
				n =  ViewCollectionActionInfo.ProcessFunction(d);
				// CompareExchange returns whatever the field held, and the reference comparison in
				// the loop condition tells whether the swap took place.
				h =  System.Threading.Interlocked.CompareExchange(ref offerAnswerHandlers, n, p);
			} while ((object)h != (object)p);
		}

		/// <summary>
		/// Same retry loop as the add, but val is taken out through ComponentSet.
		/// </summary>
		internal void remove_ClearClient (Callback<DeviceSite> val)
		{
			var h =  offerAnswerHandlers;
			Callback<DeviceSite> p, n;
			do {
				p = h;
				var d =  ComponentSet.ProcessFunction(p, val);
				n =  ViewCollectionActionInfo.ProcessFunction(d);
				h =  System.Threading.Interlocked.CompareExchange(ref offerAnswerHandlers, n, p);
			} while ((object)h != (object)p);
		}
		/// <summary>
		/// Same pattern for the candidate chain, cast back with ToolbarTableActionInfo.
		/// </summary>
		internal void add_ClearClient (Callback<Assembly> val)
		{
			var h =  candidateHandlers;
			Callback<Assembly> p, n;
			do {
				p = h;
				var d =  DriveSettings.ProcessFunction(p, val);
				n =  ToolbarTableActionInfo.ProcessFunction(d);
				h =  System.Threading.Interlocked.CompareExchange(ref candidateHandlers, n, p);
			} while ((object)h != (object)p);
		}

		internal void remove_ClearClient (Callback<Assembly> val)
		{
			var h =  candidateHandlers;
			Callback<Assembly> p, n;
			do {
				p = h;
				var d =  ComponentSet.ProcessFunction(p, val);
				n =  ToolbarTableActionInfo.ProcessFunction(d);
				h =  System.Threading.Interlocked.CompareExchange(ref candidateHandlers, n, p);
			} while ((object)h != (object)p);
		}
		public string ConferenceId {
			get { return conferenceId; }
			internal set { conferenceId = value; }
		}
		public abstract void DeleteContext (QueueToken evt);
		public abstract void AttachContext (GroupInfo evt);
		public abstract void ExitTextFile (FunctionLoader evt);
		public abstract void OrderTextFile (BuilderSet evt);
		/// <summary>
		/// Copies the chain into a local before the null check, so a handler removed on another
		/// thread between the check and the call cannot leave a null to invoke.
		/// </summary>
		public void ClearClient (DeviceSite evt)
		{
			var h =  offerAnswerHandlers;
			if (h != null)
				OptionsLoaderConditionAttribute.ProcessFunction(h, evt);
		}
		/// <summary>
		/// Raises the candidate chain the same way, through XmlFileListConditionAttribute.
		/// </summary>
		public void ClearClient (Assembly evt)
		{
			var h =  candidateHandlers;
			if (h != null)
				XmlFileListConditionAttribute.ProcessFunction(h, evt);
		}
	}
}
