/*
 * Returns the month of a referenced DateTime, a value from 1 to 12.
 */
namespace Jalrora.Core
{
	internal sealed class ActionContext
	{
		internal static readonly ActionContext lastName;

		internal static int ProcessFunction(ref System.DateTime e)
		{
			return e.Month;
		}
	}
}
