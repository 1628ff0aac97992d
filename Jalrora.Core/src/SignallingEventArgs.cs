/*
 * Declares the argument shapes passed around a signalling client. Abstract bases each add one
 * concern: the client, a server response and exception, request arrays, a cancel flag, or a typed
 * MethodArgs. Sealed subclasses fix MethodArgs to one concrete argument type. ConnectionStream and
 * its descendants also derive from Extensible, so they can read named extension values.
 * ActivityStream holds a payload as a JSON string or as bytes and fills in the missing form on
 * first read, and DockingPaneSerializer reads a WindowDictionary from an extension and compares it
 * with the client.
 */
using System;
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
	#region ConnectionStream

	/// <summary>
	/// Base for the connection-level arguments; because it inherits Extensible, derived getters
	/// such as ActivityStream.ExtensionValue and DockingPaneSerializer.Result read their data from
	/// the extensions store.
	/// </summary>
	[ComVisible(true)]
	public abstract class ConnectionStream
		: Extensible
	{
		#region Constructors

		#endregion

		#region Properties

		public DateTime? Date
		{
			get => date;
			set
			{
				if (value.HasValue)
					this.date = value.Value;
				else
					date = null;
			}
		}
		private DateTime? date;

		/// <summary>
		/// This Client is separate from ToolbarType.Client; DockingPaneSerializer.MatchesClient
		/// reads this one and returns false when it is null.
		/// </summary>
		public SignallingClient Client
		{
			get { return client; }
			set { client = value; }
		}
		private SignallingClient client;

		#endregion
	}

	#endregion

	/// <summary>
	/// Root for the request/response-style arguments; these carry Publisher but, unlike
	/// ConnectionStream, have no extensions store.
	/// </summary>
	[ComVisible(true)]
	public abstract class View
	{
		#region Properties

		public QueueInfo Publisher
		{
			get { return publisher; }
			set { publisher = value; }
		}
		private QueueInfo publisher;

		#endregion
	}

	[ComVisible(true)]
	public abstract class ConditionTable
		: View
	{
		#region Properties

		public Exception Exception
		{
			get { return exception; }
			set { exception = value; }
		}
		private Exception exception;

		#endregion
	}

	/// <summary>
	/// Requests and Responses are independent arrays; nothing here keeps their lengths or order in
	/// step.
	/// </summary>
	[ComVisible(true)]
	public abstract class DockingPaneTable<A>
		: ConditionTable
	{
		#region Properties

		public A[] Requests
		{
			get { return requests; }
			set { requests = value; }
		}
		private A[] requests;

		public A[] Responses
		{
			get { return responses; }
			set { responses = value; }
		}
		private A[] responses;

		#endregion
	}

	/// <summary>
	/// Adds a settable Cancel flag; LineInfo&lt;A&gt; builds on it with Requests only, and has no
	/// Responses.
	/// </summary>
	[ComVisible(true)]
	public abstract class XmlFileConverter
		: View
	{
		#region Properties

		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}
		private bool cancel;

		#endregion
	}

	[ComVisible(true)]
	public abstract class LineInfo<A>
		: XmlFileConverter
	{
		#region Properties

		public A[] Requests
		{
			get { return requests; }
			set { requests = value; }
		}
		private A[] requests;

		#endregion
	}

	/// <summary>
	/// Root of the per-method result arguments: IconStream and PaneProvider add Response and
	/// Exception, MemoryList adds Cancel, and each generic child adds MethodArgs of type A.
	/// </summary>
	[ComVisible(true)]
	public abstract class ToolbarType
	{
		#region Properties

		public SignallingClient Client
		{
			get { return client; }
			set { client = value; }
		}
		private SignallingClient client;

		#endregion
	}

	#region IconStream

	[ComVisible(true)]
	public abstract class IconStream : ToolbarType
	{
		#region Properties

		public VALMEBEX.WebSync.Message Response
		{
			get { return response; }
			set { response = value; }
		}
		private VALMEBEX.WebSync.Message response;

		public Exception Exception
		{
			get { return exception; }
			set { exception = value; }
		}
		private Exception exception;

		#endregion
	}

	#endregion

	/// <summary>
	/// A is the argument class of the call; the sealed classes below choose it, and some add
	/// ComplexCast to set it inside an expression.
	/// </summary>
	[ComVisible(true)]
	public abstract class PcitureEditor<A> : IconStream
	{
		#region Properties

		public A MethodArgs
		{
			get { return methodArgs; }
			set { methodArgs = value; }
		}
		private A methodArgs;

		#endregion
	}

	#region PaneProvider

	[ComVisible(true)]
	public abstract class PaneProvider : ToolbarType
	{
		#region Properties

		public VALMEBEX.WebSync.Message Response
		{
			get { return response; }
			set { response = value; }
		}
		private VALMEBEX.WebSync.Message response;

		public Exception Exception
		{
			get { return exception; }
			set { exception = value; }
		}
		private Exception exception;

		#endregion
	}

	#endregion

	/// <summary>
	/// Same shape as PcitureEditor&lt;A&gt;, but on the PaneProvider branch; ProjectLoader is its
	/// subclass here.
	/// </summary>
	[ComVisible(true)]
	public abstract class NodeEventArgs<A> : PaneProvider
	{
		#region Properties

		public A MethodArgs
		{
			get { return methodArgs; }
			set { methodArgs = value; }
		}
		private A methodArgs;

		#endregion
	}

	[ComVisible(true)]
	public sealed class ProjectLoader : NodeEventArgs<NotifyArgs>
	{
		/// <summary>
		/// Sets the request arguments and returns this, for use in one expression.
		/// </summary>
		internal ProjectLoader ComplexCast(NotifyArgs e)
		{
		    MethodArgs = e;
		    return this;
		}
	}

	#region SymbolCollection

	[ComVisible(true)]
	public abstract class SymbolCollection : ConnectionStream
	{
		#region Constructors
		#endregion
	}

	#endregion

	#region MenuHelper

	[ComVisible(true)]
	public abstract class MenuHelper
		: ConnectionStream
	{
		#region Constructors
		#endregion
	}

	#endregion

	#region ActivityStream

	[ComVisible(true)]
	public abstract class ActivityStream
		: MenuHelper
	{
		#region Constructors

		/// <summary>
		/// Either e or o may be null, and the missing form is derived lazily by DataJson or Data.
		/// If both are given, they are kept as passed, with no check that they agree.
		/// </summary>
		public ActivityStream(String e, byte[] o, ConnectionType p, int ReconnectAfter)
		{
			dataJson = e;
			data = o;
			bitmaps = p;
			this.ReconnectAfter = ReconnectAfter;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Internal, so code in this assembly can reach the raw forms directly, without the lazy
		/// conversion done by DataJson and Data.
		/// </summary>
		internal string dataJson;
		internal byte[] data;
		internal ConnectionType bitmaps;

		/// <summary>
		/// Returns the stored JSON if there is one. Otherwise it converts data with
		/// HashHexConverter.QuoteSymbol, wraps the result as a JSON string, caches it in dataJson
		/// and returns it. The result is null only when both forms are null.
		/// </summary>
		public String DataJson
		{
			get
			{
				String c = this.dataJson;
				byte[] d = this.data;

				if (c is not null)
					return c;

				if (d is not null)
				{
					string a = HashHexConverter.QuoteSymbol(d);
					var b = JsonTextSerializer.SerializeString(a);

					c = b;
					dataJson = c;
					return c;
				}

				return null;
			}
		}

		/// <summary>
		/// Mirror of DataJson: it unwraps the JSON string and parses it with
		/// HashHexConverter.ProcessFunction. On failure it stores
		/// ConnectionEventArgsActionInfo.lastName instead, so a bad payload is cached and not
		/// parsed again on later reads.
		/// </summary>
		public byte[] Data
		{
			get
			{
				byte[] a = this.data;
				String b = this.dataJson;

				if (a is not null)
					return a;

				if (b is not null)
				{
					var c = JsonTextSerializer.DeserializeString(b);

					if (!HashHexConverter.ProcessFunction(c, out a))
						a = ConnectionEventArgsActionInfo.lastName;

					data = a;
					return a;
				}

				return null;
			}
		}

		/// <summary>
		/// Forces Data's conversion, then compares by reference with the failure value. The result
		/// is true only when Data holds that exact array, and false for null or any other array,
		/// even one with equal bytes.
		/// </summary>
		public bool IsDataInvalid
		{
			get
			{
				var data = Data;
				return data == ConnectionEventArgsActionInfo.lastName;
			}
		}

		/// <summary>
		/// Reads a named extension value and unwraps it as a JSON string; each read goes back to
		/// the extensions store, and nothing is cached.
		/// </summary>
		public String ExtensionValue
		{
			get
			{
				var me = this;

				var name = ToolboxLoader.ProcessFunction(81824);
				var str = me.ClearClient(name);
				var value = JsonTextSerializer.DeserializeString(str);
				return value;
			}
		}

		/// <summary>
		/// Read-only; fixed by the constructor argument p.
		/// </summary>
		public ConnectionType Bitmaps
		{
			get { return bitmaps; }
		}

		public int ReconnectAfter
		{
			get { return reconnectAfter; }
			set { reconnectAfter = value; }
		}
		private int reconnectAfter;

		#endregion
	}

	#endregion

	#region MemoryList

	[ComVisible(true)]
	public abstract class MemoryList : ToolbarType
	{
		#region Properties

		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}
		private bool cancel;

		#endregion
	}

	#endregion

	#region AssemblyHelper<A>

	[ComVisible(true)]
	public abstract class AssemblyHelper<A> : MemoryList
	{
		#region Properties

		public A MethodArgs
		{
			get { return methodArgs; }
			set { methodArgs = value; }
		}
		private A methodArgs;

		#endregion
	}

	#endregion

	#region AssemblyStack

	[ComVisible(true)]
	public sealed class AssemblyStack : AssemblyHelper<NotifyArgs>
	{
	}

	#endregion

	#region SelectionResolver

	[ComVisible(true)]
	public sealed class SelectionResolver : PcitureEditor<SubscribeArgs>
	{
	}

	#endregion

	#region LineHelper

	[ComVisible(true)]
	public sealed class LineHelper : PcitureEditor<BindArgs>
	{
	}

	#endregion

	#region Store

	[ComVisible(true)]
	public sealed class Store : PcitureEditor<ConnectArgs>
	{
	}

	#endregion

	#region DialogService

	[ComVisible(true)]
	public sealed class DialogService : PcitureEditor<DisconnectArgs>
	{
	}

	#endregion

	#region ActivatorConverter

	[ComVisible(true)]
	public sealed class ActivatorConverter : PcitureEditor<NotifyArgs>
	{
		/// <summary>
		/// Sets the request arguments and returns this, for use in one expression.
		/// </summary>
		internal ActivatorConverter ComplexCast(NotifyArgs e)
		{
		    MethodArgs = e;
		    return this;
		}
	}

	#endregion

	#region WindowSite

	[ComVisible(true)]
	public sealed class WindowSite : PcitureEditor<PublishArgs>
	{
		/// <summary>
		/// Sets the request arguments and returns this, for use in one expression.
		/// </summary>
		internal WindowSite ComplexCast(PublishArgs e)
		{
		    MethodArgs = e;
		    return this;
		}
	}

	#endregion

	#region AspectSettings

	[ComVisible(true)]
	public sealed class AspectSettings : PcitureEditor<ServiceArgs>
	{
		/// <summary>
		/// Sets the request arguments and returns this, for use in one expression.
		/// </summary>
		internal AspectSettings ComplexCast(ServiceArgs e)
		{
		    MethodArgs = e;
		    return this;
		}
	}

	#endregion

	#region PartitionToken

	[ComVisible(true)]
	public sealed class PartitionToken : PcitureEditor<UnbindArgs>
	{
	}

	#endregion

	#region PathType

	[ComVisible(true)]
	public sealed class PathType : PcitureEditor<UnsubscribeArgs>
	{
		/// <summary>
		/// Sets the request arguments and returns this, for use in one expression.
		/// </summary>
		internal PathType ComplexCast(UnsubscribeArgs e)
		{
		    MethodArgs = e;
		    return this;
		}
	}

	#endregion

	#region BuilderType

	[ComVisible(true)]
	public sealed class BuilderType
		: MenuHelper
	{
		#region Constructors
		#endregion
	}
	#endregion

	#region DockingPaneSerializer

	[ComVisible(true)]
	public sealed class DockingPaneSerializer
		: ActivityStream
	{
		#region Constructors

		/// <summary>
		/// The base constructor stores sleepAfter as ReconnectAfter.
		/// </summary>
		public DockingPaneSerializer(String e, byte[] o, ConnectionType p, int sleepAfter)
			: base(e, o, p, sleepAfter)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns false when Result or Client is missing, or when
		/// SolutionHelperConditionAttribute.ProcessFunction yields no value for Result. Otherwise
		/// it compares that value with one derived from the client by
		/// StubDictionaryConditionAttribute. Result is read twice here, and each read parses the
		/// extension again.
		/// </summary>
		public bool MatchesClient
		{
			get
			{
				var result = Result;
				if (result == null)
					return false;

				var session = Client;
				if (session == null)
					return false;

				var op1 = SolutionHelperConditionAttribute.ProcessFunction(result);
				if (!op1.HasValue)
					return false;

				var op2Value = Result;
				var op2 = SolutionHelperConditionAttribute.ProcessFunction(op2Value);

				var op3 = op2.Value;

				var op4 = StubDictionaryConditionAttribute.ProcessFunction(session);

				bool equals = op3 == op4;
				return equals;
			}
		}

		/// <summary>
		/// Every access parses a fresh WindowDictionary from a named extension, so a caller that
		/// needs one stable object should keep the returned instance.
		/// </summary>
		public WindowDictionary Result
		{
			get
			{
				var me = this;

				var name = ToolboxLoader.ProcessFunction(82246);
				string result = me.ClearClient(name);
				WindowDictionary obj = WindowDictionary.RegisterPath(result);
				return obj;
			}
		}

		#endregion
	}

	#endregion
}
