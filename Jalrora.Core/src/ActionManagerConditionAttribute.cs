/*
 * Records an exception on a RequestResult by assigning it to that result's Exception property.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionManagerConditionAttribute
	{
		protected internal static readonly ActionManagerConditionAttribute lastName;

		internal static void ProcessFunction(RequestResult e, System.Exception o) { e.Exception = o; }
	}
}
