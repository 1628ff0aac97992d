/*
 * Returns e raised to the given power, so 0 gives 1 and 1 gives about 2.718.
 */
namespace Jalrora.Core
{
	internal sealed class ActionSerializer
	{
		internal static double ProcessFunction(double e)
		{
		    return System.Math.Exp(e);
		}
		internal static readonly ActionSerializer lastName;
	}
}
