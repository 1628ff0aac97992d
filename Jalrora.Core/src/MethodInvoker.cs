/*
 * Exposes two static int values; each get reads StreamCollection.ProcessFunction again with a
 * fixed key.
 */
namespace Jalrora.Core;

internal sealed class MethodInvoker
{
	public MethodInvoker()
	{
	}

	public static int FirstValue
	{
		get
		{
			return StreamCollection.ProcessFunction(12928);
		}
	}

	public static int SecondValue
	{
		get
		{
			return StreamCollection.ProcessFunction(12932);
		}
	}
}
