/*
 * Returns the OnFailure callback, typed over ActivitySerializer, that a NetworkCollection holds.
 */
namespace Jalrora.Core
{
	internal sealed class ActionDesigner
	{
		protected internal static readonly ActionDesigner lastName;

		internal static Callback<ActivitySerializer> ProcessFunction(NetworkCollection e)
		{
			return e.OnFailure;
		}
	}
}
