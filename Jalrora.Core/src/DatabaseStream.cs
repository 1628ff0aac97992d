/*
 * Holds a nullable ConnectArgs and an integer backoff timeout as plain read-write properties, with
 * no checks or side effects.
 */
namespace Jalrora.Core;

internal sealed class DatabaseStream
{
	private ConnectArgs connectArgs;

	private int backoffTimeout;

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

	public int BackoffTimeout
	{
		get
		{
			return backoffTimeout;
		}
		set
		{
			backoffTimeout = value;
		}
	}
}
