namespace Jalrora.Core
{
	internal sealed class ActionInvokerConditionAttribute
	{
		/// <summary>
		/// Readonly and never assigned in this class, so it always stays null.
		/// </summary>
		protected internal static readonly ActionInvokerConditionAttribute lastName;
	}
}
