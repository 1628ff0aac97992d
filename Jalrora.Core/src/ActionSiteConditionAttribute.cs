namespace Jalrora.Core
{
	internal sealed class ActionSiteConditionAttribute
	{
		/// <summary>
		/// Readonly and never assigned in this class, so it always stays null.
		/// </summary>
		protected internal static readonly ActionSiteConditionAttribute lastName;

		internal static NodeEditor[] ProcessFunction(System.Collections.Generic.List<NodeEditor> e) { return e.ToArray(); }
	}
}
