/*
 * Holds eight public static int fields and a predicate: it returns one fixed result when the value
 * equals either of the first three constants it checks, and otherwise returns whether the value
 * equals the fourth.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolSet
	{
		public static int lastName;
		public static int nameHeader;
		public static int captionLength;
		public static int queryInitialized;
		public static int nodeCache;
		public static int windowEnabled;
		public static int nameDisposed;
		public static int sessionCollection;

		public SymbolSet()
		{
		}

		public static bool ProcessFunction(int value)
		{
			if (value != StreamCollection.ProcessFunction(15576))
			{
				if (value != StreamCollection.ProcessFunction(15580) && value != StreamCollection.ProcessFunction(15584))
				{
					return value == StreamCollection.ProcessFunction(15588);
				}
			}
			return StreamCollection.ProcessFunction(15592) != 0;
		}
	}
}
