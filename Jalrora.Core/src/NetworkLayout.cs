/*
 * Pairs a nullable ConnectArgs with a received-messages flag, both plain read-write properties
 * with no side effects.
 */
namespace Jalrora.Core;

internal sealed class NetworkLayout
{
	private ConnectArgs connectArgs;

	private bool receivedMessages;

	public ConnectArgs? ConnectArgs
	{
		get
		{
			return connectArgs;
		}
		set
		{
			connectArgs = value;
		}
	}

	public bool ReceivedMessages
	{
		get
		{
			return receivedMessages;
		}
		set
		{
			receivedMessages = value;
		}
	}
}
