/*
 * Hands a byte array to the SupportedExtensionsChunks property of an SctpInitAckChunk, passing the
 * caller's array reference as it is.
 */
using System.Net.Sockets;
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionInfoConditionAttribute
	{
		protected internal static readonly ActionInfoConditionAttribute lastName;

		internal static void ProcessFunction(SctpInitAckChunk e, byte[] o)
		{
			e.SupportedExtensionsChunks = o;
		}
	}
}
