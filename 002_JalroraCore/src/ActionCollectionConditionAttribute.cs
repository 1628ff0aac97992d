namespace Jalrora.Core
{
	internal sealed class ActionCollectionConditionAttribute
	{
		/// <summary>
		/// Readonly and never assigned in this class, so it always stays null.
		/// </summary>
		protected internal static readonly ActionCollectionConditionAttribute lastName;
	}
}
