/*
 * COM-visible ClientQueue exposing three internal fields as read-only properties; the constructor
 * only forwards name and factory to the base.
 */
namespace Jalrora.Core;

[global::System.Runtime.InteropServices.ComVisible(true)]
public sealed class ActionProvider : ClientQueue
{
	internal string lastName;

	internal string nameHeader;

	internal PresenceUser fileContext;

	/// <summary>
	/// Returns lastName, not a field matching the property name.
	/// </summary>
	public string ClearClient => lastName;

	public string RegisterPath => nameHeader;

	public PresenceUser FileContext => fileContext;

	public ActionProvider(string name, SubscribedClient factory)
		: base(name, factory)
	{
	}
}
