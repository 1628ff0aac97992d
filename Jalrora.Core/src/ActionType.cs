/*
 * Reports the CanBundleWithDataAndSACKChunks flag of an ActionStream, returning it unchanged.
 */
using System.Net.Sockets;
namespace Jalrora.Core
{
	internal sealed class ActionType
	{
		protected internal static readonly ActionType lastName;
		internal static bool ProcessFunction(ActionStream e)
		{
			return e.CanBundleWithDataAndSACKChunks;
		}
	}
}
