/*
 * Returns the TurnRealm string stored on the supplied ResourceInvoker instance.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionScope
	{
		internal static readonly ActionScope lastName;
		internal static string ProcessFunction(ResourceInvoker e)
		{
			return e.TurnRealm;
		}
	}
}
