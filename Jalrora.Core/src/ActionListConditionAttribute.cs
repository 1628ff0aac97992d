/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
using System.Net.Sockets;
namespace Jalrora.Core
{
	internal sealed class ActionListConditionAttribute
	{
		protected internal static readonly ActionListConditionAttribute lastName;
	}
}
