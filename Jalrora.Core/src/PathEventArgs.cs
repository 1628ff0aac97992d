/*
 * Holds thirteen public static int fields with no initializers. Each starts at zero until other
 * code assigns it, and the class has no behavior of its own.
 */
namespace Jalrora.Core;

internal sealed class PathEventArgs
{
	public static int lastName;

	public static int nameHeader;

	public static int captionLength;

	public static int queryInitialized;

	public static int nodeCache;

	public static int windowEnabled;

	public static int nameDisposed;

	public static int sessionCollection;

	public static int timerSet;

	public static int logList;

	public static int uri;

	public static int idCache;

	public static int syncObjectInstance;

	public PathEventArgs()
	{
	}
}
