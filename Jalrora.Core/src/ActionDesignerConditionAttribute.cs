/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
namespace Jalrora.Core
{
	internal sealed class ActionDesignerConditionAttribute
	{
		protected internal static readonly ActionDesignerConditionAttribute lastName;
	}
}
