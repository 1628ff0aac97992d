/*
 * Writes the given integer into the Timeout property of a ConnectionInfo.
 */
namespace Jalrora.Core
{
	internal sealed class ActionHelper
	{
		protected internal static readonly ActionHelper lastName;

		internal static void ProcessFunction(ConnectionInfo e, int o)
		{
			e.Timeout = o;
		}
	}
}
