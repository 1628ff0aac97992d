/*
 * Appends one SctpDataChunk to the end of the given list, so its count grows by one.
 */
using System.Net.Sockets;
namespace Jalrora.Core
{
	internal sealed class ActionManager
	{
		protected internal static readonly ActionManager lastName;
		internal static void ProcessFunction(System.Collections.Generic.List<SctpDataChunk> e, SctpDataChunk o)
		{
			e.Add(o);
		}
	}
}
