using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class UdpSocket
	{
		private bool _closed;

		private object _lock;

		private Socket _socket;

		private bool _useIPv6;

		private byte[] _receiveBuffer;

		private int _maxQueuedPackets;

		/// <summary>
		/// Read under the same lock that Close takes, so a caller never observes a half-finished
		/// close.
		/// </summary>
		public bool IsClosed
		{
			get
			{
				bool lockTaken;
				lockTaken = StreamCollection.ProcessFunction(4724) != 0;
				object lockObject = null;
				bool closed;
				try
				{
					object syncRoot = this._lock;
					lockObject = syncRoot;
					ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
					closed = this._closed;
				}
				finally
				{
					if (lockTaken)
					{
						TemplateStack.ProcessFunction(lockObject);
					}
				}
				return closed;
			}
		}

		public int MaxQueuedPackets
		{
			get
			{
				return this._maxQueuedPackets;
			}
			set
			{
				this._maxQueuedPackets = value;
			}
		}

		public bool UseIPv6
		{
			get
			{
				return this._useIPv6;
			}
		}

		/// <summary>
		/// Port and Address read the socket's local end point, so they are only meaningful after
		/// Bind.
		/// </summary>
		public int Port
		{
			get
			{
				EndPoint endPoint;
				endPoint = DirectoryType.ProcessFunction(this._socket);
				IPEndPoint ipEndPoint = ConditionAttributeActionInfo.ProcessFunction(endPoint);
				int port;
				port = DatabaseContext.ProcessFunction(ipEndPoint);
				return port;
			}
		}

		public string Address
		{
			get
			{
				EndPoint endPoint;
				endPoint = DirectoryType.ProcessFunction(this._socket);
				IPEndPoint ipEndPoint = ConditionAttributeActionInfo.ProcessFunction(endPoint);
				IPAddress address = NetworkManager.ProcessFunction(ipEndPoint);
				string str;
				str = MethodTree.ProcessFunction(address);
				return str;
			}
		}

		/// <summary>
		/// Every option set after creating the socket sits in its own try with an empty catch, so a
		/// platform that rejects one option still yields a usable socket.
		/// </summary>
		/// <summary>
		/// The local address; the same as Address.
		/// </summary>
		public string get_ProcessFunction()
		{
			return this.Address;
		}

		/// <summary>
		/// Binds; see Bind.
		/// </summary>
		public void ProcessFunction(string address, int port, out bool success)
		{
			this.Bind(address, port, out success);
		}

		/// <summary>
		/// Sends bytes to an address; see SendTo.
		/// </summary>
		public int ProcessFunction(byte[] bytes, string address, int port)
		{
			return this.SendTo(bytes, address, port);
		}

		/// <summary>
		/// Sends a datagram; see Send.
		/// </summary>
		public void ProcessFunction(TextFileSerializer packet)
		{
			this.Send(packet);
		}

		/// <summary>
		/// Starts a receive; see Receive.
		/// </summary>
		public bool ProcessFunction(UdpReceiveArgs state, out AddinEditor received, out AssistantLoader failed, out CommandCollection finished)
		{
			return this.Receive(state, out received, out failed, out finished);
		}

		/// <summary>
		/// Closes the socket; see Close.
		/// </summary>
		public void ProcessFunction()
		{
			this.Close();
		}

		public UdpSocket(bool useIPv6)
		{
			this._lock = new object();
			this._useIPv6 = useIPv6;
			int num;
			if (!this.UseIPv6)
			{
				num = StreamCollection.ProcessFunction(4824);
			}
			else
			{
				num = StreamCollection.ProcessFunction(4828);
			}
			this._socket = new Socket((AddressFamily)num, (SocketType)StreamCollection.ProcessFunction(4832), (ProtocolType)StreamCollection.ProcessFunction(4836));
			this._receiveBuffer = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(4840));
			VectorEventArgs.ProcessFunction(this, StreamCollection.ProcessFunction(4844));
			try
			{
				ResourceResolver.ProcessFunction(this._socket, StreamCollection.ProcessFunction(4848) != 0);
			}
			catch
			{
			}
			try
			{
				byte[] inValue;
				inValue = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(4852));
				byte[] outValue;
				outValue = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(4856));
				IconService.ProcessFunction(this._socket, StreamCollection.ProcessFunction(4860), inValue, outValue);
			}
			catch
			{
			}
			// Each chain tries up to three option settings in turn, stopping at the first the
			// platform accepts; all three failing is ignored.
			try
			{
				IconCollection.ProcessFunction(this._socket, (SocketOptionLevel)StreamCollection.ProcessFunction(4864), (SocketOptionName)StreamCollection.ProcessFunction(4868), StreamCollection.ProcessFunction(4872));
			}
			catch
			{
				try
				{
					IconCollection.ProcessFunction(this._socket, (SocketOptionLevel)StreamCollection.ProcessFunction(4876), (SocketOptionName)StreamCollection.ProcessFunction(4880), StreamCollection.ProcessFunction(4884));
				}
				catch
				{
					try
					{
						IconCollection.ProcessFunction(this._socket, (SocketOptionLevel)StreamCollection.ProcessFunction(4888), (SocketOptionName)StreamCollection.ProcessFunction(4892), StreamCollection.ProcessFunction(4896));
					}
					catch
					{
					}
				}
			}
			try
			{
				IconCollection.ProcessFunction(this._socket, (SocketOptionLevel)StreamCollection.ProcessFunction(4900), (SocketOptionName)StreamCollection.ProcessFunction(4904), StreamCollection.ProcessFunction(4908));
			}
			catch
			{
				try
				{
					IconCollection.ProcessFunction(this._socket, (SocketOptionLevel)StreamCollection.ProcessFunction(4912), (SocketOptionName)StreamCollection.ProcessFunction(4916), StreamCollection.ProcessFunction(4920));
				}
				catch
				{
					try
					{
						IconCollection.ProcessFunction(this._socket, (SocketOptionLevel)StreamCollection.ProcessFunction(4924), (SocketOptionName)StreamCollection.ProcessFunction(4928), StreamCollection.ProcessFunction(4932));
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// success is false after a good bind; only the one socket error code matched below (address
		/// in use) turns it true, as every caller reads it. Any other socket error is rethrown.
		/// </summary>
		public void Bind(string address, int port, out bool success)
		{
			try
			{
				Socket socket = this._socket;
				IPAddress ipAddress = ConfigTable.ProcessFunction(address);
				IPEndPoint endPoint = AspectStream.ProcessFunction(ipAddress, port);
				ToolboxFactory.ProcessFunction(socket, endPoint);
				success = StreamCollection.ProcessFunction(4728) != 0;
			}
			catch (SocketException socketException)
			{
				int errorCode;
				errorCode = ToolbarContext.ProcessFunction(socketException);
				if (errorCode != StreamCollection.ProcessFunction(4732))
				{
					throw socketException;
				}
				success = StreamCollection.ProcessFunction(4736) != 0;
			}
		}

		/// <summary>
		/// A send that fails with the one error code tested below returns a fixed count instead of
		/// throwing; every other socket error propagates.
		/// </summary>
		public int SendTo(byte[] bytes, string address, int port)
		{
			int sent;
			try
			{
				Socket socket = this._socket;
				byte[] data = bytes;
				IPAddress ipAddress = ConfigTable.ProcessFunction(address);
				IPEndPoint endPoint = AspectStream.ProcessFunction(ipAddress, port);
				int num = SolutionQueue.ProcessFunction(socket, data, endPoint);
				sent = num;
			}
			catch (SocketException socketException)
			{
				SocketError socketErrorCode;
				socketErrorCode = MenuSettings.ProcessFunction(socketException);
				if ((int)socketErrorCode == StreamCollection.ProcessFunction(4740))
				{
					return StreamCollection.ProcessFunction(4744);
				}
				throw;
			}
			return sent;
		}

		/// <summary>
		/// The whole packet buffer is sent from its start; the length is taken from the same
		/// buffer, so no partial slice is ever sent.
		/// </summary>
		public void Send(TextFileSerializer packet)
		{
			Socket socket = this._socket;
			byte[] data = EmulatorQueue.ProcessFunction(packet);
			int offset = StreamCollection.ProcessFunction(4748);
			byte[] lengthSource = EmulatorQueue.ProcessFunction(packet);
			int length = (int)FileAttributeConditionAttribute.ProcessFunction(lengthSource);
			int flags = StreamCollection.ProcessFunction(4752);
			string address = SymbolStream.ProcessFunction(packet);
			IPAddress ipAddress = ConfigTable.ProcessFunction(address);
			int port = DeploymentResolver.ProcessFunction(packet);
			IPEndPoint endPoint = AspectStream.ProcessFunction(ipAddress, port);
			Builder.ProcessFunction(socket, data, offset, length, (SocketFlags)flags, endPoint, new AsyncCallback(this.OnSendCompleted), packet);
		}

		/// <summary>
		/// Runs on a completion thread. Every path raises exactly one of sent or failed, followed
		/// by finished, so listeners can always rely on finished arriving.
		/// </summary>
		private void OnSendCompleted(IAsyncResult result)
		{
			object asyncState;
			asyncState = MethodStream.ProcessFunction(result);
			TextFileSerializer packet = ActionInfoActionInfo.ProcessFunction(asyncState);
			// _closed is read here without the lock; a close that races this check is caught by
			// the try block below instead.
			if (this._closed)
			{
				this.RaisePacketSendFailed(packet, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(1949)));
				this.RaisePacketSendFinished(packet);
				return;
			}
			try
			{
				DeploymentSerializer.ProcessFunction(this._socket, result);
				this.RaisePacketSent(packet);
				this.RaisePacketSendFinished(packet);
			}
			catch (Exception exception)
			{
				string str;
				str = ToolboxLoader.ProcessFunction(2016);
				string details = LineService.ProcessFunction(exception);
				string message = DatabaseLayout.ProcessFunction(str, details);
				Exception error = PluginProvider.ProcessFunction(message, exception);
				this.RaisePacketSendFailed(packet, error);
				this.RaisePacketSendFinished(packet);
			}
		}

		/// <summary>
		/// The out arguments are always null when this returns normally, because results arrive
		/// later through the events queued on state.
		/// </summary>
		public bool Receive(UdpReceiveArgs state, out AddinEditor received, out AssistantLoader failed, out CommandCollection finished)
		{
			bool flag;
			flag = this.Receive(StreamCollection.ProcessFunction(4756), state, out received, out failed, out finished);
			return flag;
		}

		/// <summary>
		/// Retries itself recursively on one specific socket error until attempt passes a fixed
		/// limit, then rethrows; the depth is bounded by that limit.
		/// </summary>
		private bool Receive(int attempt, UdpReceiveArgs state, out AddinEditor received, out AssistantLoader failed, out CommandCollection finished)
		{
			EndPoint endPoint;
			bool flag;
			try
			{
				AddressFamily addressFamily = DatabaseLoader.ProcessFunction(this._socket);
				IPEndPoint anyEndPoint;
				// The placeholder end point must match the socket's address family or the receive
				// call rejects it.
				if ((int)addressFamily != StreamCollection.ProcessFunction(4760))
				{
					anyEndPoint = AspectStream.ProcessFunction(IPAddress.IPv6Any, StreamCollection.ProcessFunction(4764));
				}
				else
				{
					anyEndPoint = AspectStream.ProcessFunction(IPAddress.Any, StreamCollection.ProcessFunction(4768));
				}
				endPoint = anyEndPoint;
				Socket socket = this._socket;
				byte[] receiveBuffer = this._receiveBuffer;
				int offset = StreamCollection.ProcessFunction(4772);
				int length = (int)FileAttributeConditionAttribute.ProcessFunction(this._receiveBuffer);
				ProcessEventArgs.ProcessFunction(socket, receiveBuffer, offset, length, (SocketFlags)StreamCollection.ProcessFunction(4776), ref endPoint, new AsyncCallback(this.OnReceiveCompleted), state);
				received = null;
				failed = null;
				finished = null;
				flag = StreamCollection.ProcessFunction(4780) != 0;
			}
			catch (SocketException socketException)
			{
				SocketError socketErrorCode;
				socketErrorCode = MenuSettings.ProcessFunction(socketException);
				if ((int)socketErrorCode == StreamCollection.ProcessFunction(4784))
				{
					if (attempt > StreamCollection.ProcessFunction(4788))
					{
						throw;
					}
					return this.Receive(attempt + StreamCollection.ProcessFunction(4792), state, out received, out failed, out finished);
				}
				throw;
			}
			return flag;
		}

		/// <summary>
		/// Mirrors OnSendCompleted: every path raises received or failed, then finished.
		/// </summary>
		private void OnReceiveCompleted(IAsyncResult result)
		{
			object asyncState;
			asyncState = MethodStream.ProcessFunction(result);
			UdpReceiveArgs state = BuilderProviderActionInfo.ProcessFunction(asyncState);
			if (this._closed)
			{
				this.RaiseReceiveFailed(state, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(2055)));
				this.RaiseReceiveFinished(state);
				return;
			}
			try
			{
				AddressFamily addressFamily = DatabaseLoader.ProcessFunction(this._socket);
				IPEndPoint anyEndPoint;
				if ((int)addressFamily != StreamCollection.ProcessFunction(4796))
				{
					anyEndPoint = AspectStream.ProcessFunction(IPAddress.IPv6Any, StreamCollection.ProcessFunction(4800));
				}
				else
				{
					anyEndPoint = AspectStream.ProcessFunction(IPAddress.Any, StreamCollection.ProcessFunction(4804));
				}
				EndPoint endPoint = anyEndPoint;
				int count = ActivatorHelper.ProcessFunction(this._socket, result, ref endPoint);
				// Copies only the bytes received out of the shared receive buffer, because the
				// next receive overwrites that buffer.
				byte[] data = ActivatorTypeConditionAttribute.ProcessFunction(count);
				ToolboxOptions.ProcessFunction(this._receiveBuffer, StreamCollection.ProcessFunction(4808), data, StreamCollection.ProcessFunction(4812), count);
				IPEndPoint sender = ConditionAttributeActionInfo.ProcessFunction(endPoint);
				IPAddress senderAddress = NetworkManager.ProcessFunction(sender);
				string address = MethodTree.ProcessFunction(senderAddress);
				int port = DatabaseContext.ProcessFunction(sender);
				this.RaiseDataReceived(state, data, address, port);
				this.RaiseReceiveFinished(state);
			}
			catch (Exception exception)
			{
				string str = ToolboxLoader.ProcessFunction(2128);
				string details = LineService.ProcessFunction(exception);
				string message = DatabaseLayout.ProcessFunction(str, details);
				Exception error = PluginProvider.ProcessFunction(message, exception);
				this.RaiseReceiveFailed(state, error);
				this.RaiseReceiveFinished(state);
			}
		}

		/// <summary>
		/// Idempotent: only the first call marks the socket closed and releases it; later calls
		/// return while still holding the lock.
		/// </summary>
		public void Close()
		{
			object lockObject = null;
			bool lockTaken;
			lockTaken = StreamCollection.ProcessFunction(4816) != 0;
			try
			{
				object syncRoot = this._lock;
				lockObject = syncRoot;
				ToolbarList.ProcessFunction(syncRoot, ref lockTaken);
				if (this._closed)
				{
					return;
				}
				this._closed = StreamCollection.ProcessFunction(4820) != 0;
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			// The socket is released outside the lock, so completion callbacks that it triggers do
			// not block on it.
			AssemblyContext.ProcessFunction(this._socket);
			MemoryScope.ProcessFunction(this._socket);
		}

		/// <summary>
		/// Each Raise method queues an event only when the packet or state has a queue for it; a
		/// null queue drops the event silently.
		/// </summary>
		private void RaisePacketSent(TextFileSerializer packet)
		{
			Callback<GroupManager> handlers = DirectorySet.ProcessFunction(packet);
			if (handlers != null)
			{
				Callback<GroupManager> queue = DirectorySet.ProcessFunction(packet);
				GroupManager args = new GroupManager();
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(packet));
				DiskTable.ProcessFunction(args, this);
				PageDesigner.ProcessFunction(args, EmulatorQueue.ProcessFunction(packet));
				ToolbarDesigner.ProcessFunction(args, SymbolStream.ProcessFunction(packet));
				ToolbarSite.ProcessFunction(args, DeploymentResolver.ProcessFunction(packet));
				DomainStream.ProcessFunction(args, AssistantEventArgs.ProcessFunction(packet));
				EmulatorHelper.ProcessFunction(queue, args);
			}
		}

		private void RaisePacketSendFailed(TextFileSerializer packet, Exception exception)
		{
			Callback<ViewStream> handlers = MenuItemCollection.ProcessFunction(packet);
			if (handlers != null)
			{
				Callback<ViewStream> queue = MenuItemCollection.ProcessFunction(packet);
				ViewStream args = new ViewStream();
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(packet));
				DiskTable.ProcessFunction(args, this);
				FunctionLayout.ProcessFunction(args, EmulatorQueue.ProcessFunction(packet));
				ActivitySet.ProcessFunction(args, SymbolStream.ProcessFunction(packet));
				TreeNodeStack.ProcessFunction(args, DeploymentResolver.ProcessFunction(packet));
				DomainStream.ProcessFunction(args, AssistantEventArgs.ProcessFunction(packet));
				PaneCollection.ProcessFunction(args, exception);
				ControlScope.ProcessFunction(queue, args);
			}
		}

		private void RaisePacketSendFinished(TextFileSerializer packet)
		{
			Callback<AspectTree> handlers = IconContext.ProcessFunction(packet);
			if (handlers != null)
			{
				Callback<AspectTree> queue = IconContext.ProcessFunction(packet);
				AspectTree args = new AspectTree();
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(packet));
				DiskTable.ProcessFunction(args, this);
				PaneQueue.ProcessFunction(args, EmulatorQueue.ProcessFunction(packet));
				TreeNodeManager.ProcessFunction(args, SymbolStream.ProcessFunction(packet));
				PageList.ProcessFunction(args, DeploymentResolver.ProcessFunction(packet));
				DomainStream.ProcessFunction(args, AssistantEventArgs.ProcessFunction(packet));
				VectorSite.ProcessFunction(queue, args);
			}
		}

		private void RaiseDataReceived(UdpReceiveArgs state, byte[] data, string address, int port)
		{
			Callback<AddinEditor> handlers = OutlineScope.ProcessFunction(state);
			if (handlers != null)
			{
				Callback<AddinEditor> queue = OutlineScope.ProcessFunction(state);
				AddinEditor args = new AddinEditor();
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(state));
				DiskTable.ProcessFunction(args, this);
				DomainStream.ProcessFunction(args, ConfigSet.ProcessFunction(state));
				ViewTree.ProcessFunction(args, data);
				ActionEditor.ProcessFunction(args, address);
				VectorScope.ProcessFunction(args, port);
				IconDesigner.ProcessFunction(queue, args);
			}
		}

		private void RaiseReceiveFailed(UdpReceiveArgs state, Exception exception)
		{
			Callback<AssistantLoader> handlers = DeploymentProvider.ProcessFunction(state);
			if (handlers != null)
			{
				Callback<AssistantLoader> queue = DeploymentProvider.ProcessFunction(state);
				AssistantLoader args = new AssistantLoader();
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(state));
				DiskTable.ProcessFunction(args, this);
				DomainStream.ProcessFunction(args, ConfigSet.ProcessFunction(state));
				VectorProvider.ProcessFunction(args, exception);
				MenuItemResolver.ProcessFunction(queue, args);
			}
		}

		private void RaiseReceiveFinished(UdpReceiveArgs state)
		{
			Callback<CommandCollection> handlers = MemoryStack.ProcessFunction(state);
			if (handlers != null)
			{
				Callback<CommandCollection> queue = MemoryStack.ProcessFunction(state);
				CommandCollection args = new CommandCollection();
				PackageSite.ProcessFunction(args, DeviceContext.ProcessFunction(state));
				DiskTable.ProcessFunction(args, this);
				DomainStream.ProcessFunction(args, ConfigSet.ProcessFunction(state));
				EditorHelper.ProcessFunction(queue, args);
			}
		}
	}
}
