/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class ActionService
	{
		protected internal static readonly ActionService lastName;
	}
}
