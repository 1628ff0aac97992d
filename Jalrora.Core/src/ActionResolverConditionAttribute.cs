/*
 * Declares a sealed class whose only members are two static readonly self-typed fields.
 */
namespace Jalrora.Core
{
	internal sealed class ActionResolverConditionAttribute
	{
		internal static readonly ActionResolverConditionAttribute lastName;
		protected internal static readonly ActionResolverConditionAttribute nameHeader;
	}
}
