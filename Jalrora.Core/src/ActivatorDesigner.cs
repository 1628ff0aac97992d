/*
 * Returns the UserData byte array carried by the given SctpDataChunk.
 */
namespace Jalrora.Core
{
	internal sealed class ActivatorDesigner
	{
		protected internal static readonly ActivatorDesigner lastName;
		internal static byte[] ProcessFunction(SctpDataChunk e)
		{
			return e.UserData;
		}
	}
}
