/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
namespace Jalrora.Core
{
	internal sealed class ActionSettings
	{
		internal static readonly ActionSettings lastName;
	}
}
