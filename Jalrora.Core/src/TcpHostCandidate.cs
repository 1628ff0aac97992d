/*
 * Keeps a socket, an emulated datagram socket, a protocol and an adapter speed alongside the
 * candidate. Each time LocalPreference is set, it pushes the new value to a
 * TcpStunTransactionBroker and recomputes Priority from a class-wide type preference. Its private
 * send and receive methods forward to handlers fetched through helpers. On the receive side this
 * candidate is named as receiver unless the traffic arrived relayed.
 */
namespace Jalrora.Core
{
	internal sealed partial class TcpHostCandidate : ClientDesigner
	{
		/// <summary>
		/// Local host candidate: its own base, with no server address, and it passes checks and
		/// data to the handlers set on IceCandidate.
		/// </summary>
		private int localPreference;
		private ResourceScope protocol;
		private EmulatedDatagramSocket virtualSocket;
		private TcpSocket socket;
		private long adapterSpeed;
		private ResourceInvoker relayedCandidate;
		public TcpHostCandidate(string ipAddress, int port, int componentId, string sdpMediaType, int mediaStreamIndex)
			:base(ipAddress, port, componentId, sdpMediaType, mediaStreamIndex)
		{
			// Passing itself means SetBaseCandidate reads its values from this same, already
			// constructed candidate.
			SetBaseCandidate(this);
		}

		/// <summary>
		/// One value for the whole class, read once and cast to byte, the parameter type
		/// ComputePriority expects.
		/// </summary>
		private static byte typePreference = (byte)StreamCollection.ProcessFunction(11572);
		internal ResourceScope Protocol
		{
			get
			{
				return this.protocol;
			}
			private set
			{
				this.protocol = value;
			}
		}

		/// <summary>
		/// Always null, which makes Foundation use its fixed no-server text for every instance.
		/// </summary>
		public override TransportAddress GetServerAddress()
		{
			return null;
		}

		public EmulatedDatagramSocket VirtualSocket
		{
			get
			{
				return this.virtualSocket;
			}
			private set
			{
				this.virtualSocket = value;
			}
		}

		public TcpSocket Socket
		{
			get
			{
				return this.socket;
			}
			private set
			{
				this.socket = value;
			}
		}

		public long AdapterSpeed
		{
			get
			{
				return this.adapterSpeed;
			}
			set
			{
				this.adapterSpeed = value;
			}
		}

		public int LocalPreference
		{
			get
			{
				return this.localPreference;
			}
			set
			{
				this.localPreference = value;
				// The field is written and the broker told before the priority is recomputed. If
				// ComputePriority throws for an out-of-range ComponentId, the new local preference
				// is already stored and passed on, while Priority keeps its old value.
				TcpStunTransactionBroker broker = TreeNodeService.ProcessFunction(this);
				XmlFileDesigner.ProcessFunction(broker, value);
				QuoteSymbol(TcpHostCandidate.typePreference, this.localPreference);
			}
		}

		public ResourceInvoker RelayedCandidate
		{
			get
			{
				return this.relayedCandidate;
			}
			set
			{
				this.relayedCandidate = value;
			}
		}

		private void SendRequest(NetworkCollection request)
		{
			// Each send method fetches its handler through a helper on every call and passes its
			// argument on unchanged.
			Callback<NetworkCollection> handler = ProcessAttribute.ProcessFunction(this);
			ConfigLayout.ProcessFunction(handler, request);
		}

		private void SendResponse(ActivityHelper response)
		{
			Callback<ActivityHelper> handler = TemplateEditor.ProcessFunction(this);
			StoreService.ProcessFunction(handler, response);
		}

		private void SendData(byte[] data, TransportAddress localEndPoint, TransportAddress remoteEndPoint)
		{
			BookmarkSet<byte[], TransportAddress, TransportAddress> handler = DriveDesigner.ProcessFunction(this);
			ToolboxList.ProcessFunction(handler, data, localEndPoint, remoteEndPoint);
		}

		private void HandleStunRequest(StunMessage message, TransportAddress remoteEndPoint, bool relayed)
		{
			IceCandidate receiver;
			// When relayed, a candidate supplied by a helper replaces this one as receiver. Only
			// the request handler also receives the relayed flag; the response and data handlers
			// do not.
			if (!relayed)
			{
				receiver = this;
			}
			else
			{
				receiver = ToolbarOptions.ProcessFunction(this);
			}
			NodeAttribute<StunMessage, IceCandidate, TransportAddress, bool> handler = TextFileSite.ProcessFunction(this);
			DatabaseScope.ProcessFunction(handler, message, receiver, remoteEndPoint, relayed);
		}

		private void HandleStunResponse(StunMessage message, TransportAddress remoteEndPoint, bool relayed)
		{
			IceCandidate receiver;
			if (!relayed)
			{
				receiver = this;
			}
			else
			{
				receiver = ToolbarOptions.ProcessFunction(this);
			}
			BookmarkSet<StunMessage, IceCandidate, TransportAddress> handler = DriveTable.ProcessFunction(this);
			MenuItemService.ProcessFunction(handler, message, receiver, remoteEndPoint);
		}

		private void HandleData(byte[] data, TransportAddress remoteEndPoint, bool relayed)
		{
			IceCandidate receiver;
			if (!relayed)
			{
				receiver = this;
			}
			else
			{
				receiver = ToolbarOptions.ProcessFunction(this);
			}
			BookmarkSet<byte[], IceCandidate, TransportAddress> handler = ViewContext.ProcessFunction(this);
			OutlineSite.ProcessFunction(handler, data, receiver, remoteEndPoint);
		}

		/// <summary>
		/// Sets this candidate's priority from the type preference and its local preference
		/// (RFC 8445 section 5.1.2.1).
		/// </summary>
		private void QuoteSymbol(byte typePreference, int localPreference)
		{
			Priority = ComputePriority(typePreference, localPreference, ComponentId);
		}
	}
}
