/*
 * Stores the given ConfigInfo callback in the OnLeaveFailure member of the supplied NetworkStack.
 */
namespace Jalrora.Core
{
	internal sealed class ActionDictionaryConditionAttribute
	{
		internal static void ProcessFunction(NetworkStack e, Callback<ConfigInfo> o)
		{
			e.OnLeaveFailure = o;
		}
		protected internal static readonly ActionDictionaryConditionAttribute lastName;
	}
}
