/*
 * Sets a TcpHostCandidate's RelayedCandidate to the given ResourceInvoker object.
 */
namespace Jalrora.Core
{
	internal sealed class ActionTree
	{
		protected internal static readonly ActionTree lastName;
		internal static void ProcessFunction(TcpHostCandidate e, ResourceInvoker o)
		{
			e.RelayedCandidate = o;
		}
	}
}
