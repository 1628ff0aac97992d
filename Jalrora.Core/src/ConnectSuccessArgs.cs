/*
 * Carries a connection type and a reconnect flag on top of MenuHelper; anyone can read them, but
 * only code in this assembly can set them.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class ConnectSuccessArgs : MenuHelper
{
	private ConnectionType connectionType;

	private bool isReconnect;

	public ConnectionType ConnectionType
	{
		get
		{
			return connectionType;
		}
		internal set
		{
			connectionType = value;
		}
	}

	public bool IsReconnect
	{
		get
		{
			return isReconnect;
		}
		internal set
		{
			isReconnect = value;
		}
	}
}
