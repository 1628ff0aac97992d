/*
 * Extends IceCandidate with a TcpStunTransactionBroker slot; the constructor only forwards its
 * arguments, so the broker stays null until a subclass or code in the assembly sets it.
 */
namespace Jalrora.Core
{
	internal abstract class ClientDesigner : IceCandidate
	{
		private TcpStunTransactionBroker messageBroker;
		public ClientDesigner(string ipAddress, int port, int componentId, string sdpMediaType, int mediaStreamIndex)
			: base(ipAddress, port, componentId, sdpMediaType, mediaStreamIndex)
		{

		}

		public TcpStunTransactionBroker MessageBroker
		{
			get
			{
				return this.messageBroker;
			}
			protected internal set
			{
				this.messageBroker = value;
			}
		}
	}
}
