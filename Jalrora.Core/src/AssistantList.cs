/*
 * Holds 28 public static int fields with no initializers, so each starts at zero and is shared
 * program-wide by any code that reads or writes it. The class itself has no methods that set or
 * check them.
 */
namespace Jalrora.Core
{
	internal sealed class AssistantList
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
		public static int sessionDisposed;
		public static int lockDisposed;
		public static int idCount;
		public static int sessionLength;
		public static int captionCount;
		public static int firstColor;
		public static int keywordsToken;
		public static int childVariable;
		public static int firstSyncObject;
		public static int window;
		public static int lastVariable;
		public static int nextTimer;
		public static int childKeywords;
		public static int lineHandle;
		public static int reasonCache;
	}
}
