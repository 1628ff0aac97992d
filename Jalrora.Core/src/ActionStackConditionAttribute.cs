/*
 * Attaches a ConnectArgs object to a DatabaseStream by assigning it to that stream's ConnectArgs
 * property.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionStackConditionAttribute
	{
		protected internal static readonly ActionStackConditionAttribute lastName;

		internal static void ProcessFunction(DatabaseStream e, ConnectArgs o) { e.ConnectArgs = o; }
	}
}
