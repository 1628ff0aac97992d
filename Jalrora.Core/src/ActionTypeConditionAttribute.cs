/*
 * Unwraps a nullable WindowLoader passed by ref; a null value makes Value throw
 * InvalidOperationException.
 */
using System.Net.Sockets;
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionTypeConditionAttribute
	{
		internal static WindowLoader ProcessFunction(ref WindowLoader? e)
		{
			return e.Value;
		}
		internal static readonly ActionTypeConditionAttribute lastName;
	}
}
