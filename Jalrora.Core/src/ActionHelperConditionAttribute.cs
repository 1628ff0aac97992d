/*
 * Stores a caller-supplied string in the Password property of the given NetworkStream object.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionHelperConditionAttribute
	{
		protected internal static readonly ActionHelperConditionAttribute lastName;

		internal static void ProcessFunction(NetworkStream e, string o)
		{
			e.Password = o;
		}
	}
}
