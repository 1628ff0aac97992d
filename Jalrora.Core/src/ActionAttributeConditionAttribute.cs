/*
 * Reads the Exception held by an ImageLoader and hands that same object back to the caller.
 */
namespace Jalrora.Core
{
	internal sealed class ActionAttributeConditionAttribute
	{
		protected internal static readonly ActionAttributeConditionAttribute lastName;

		internal static System.Exception ProcessFunction(ImageLoader e)
		{
			return e.Exception;
		}
	}
}
