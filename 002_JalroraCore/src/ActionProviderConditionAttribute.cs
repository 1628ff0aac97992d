namespace Jalrora.Core
{
	internal sealed class ActionProviderConditionAttribute
	{
		/// <summary>
		/// Both slots are readonly and unassigned in this class, so both stay null.
		/// </summary>
		internal static readonly ActionProviderConditionAttribute lastName;
		protected internal static readonly ActionProviderConditionAttribute nameHeader;
	}
}
