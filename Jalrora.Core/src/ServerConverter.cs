/*
 * COM-visible ServerSet exposing three internal fields as read-only properties; the constructor
 * only forwards name and factory to the base.
 */
namespace Jalrora.Core;

[global::System.Runtime.InteropServices.ComVisible(true)]
public sealed class ServerConverter : ServerSet
{
	internal string lastName;

	internal string nameHeader;

	internal PresenceUser fileContext;

	public string ClearClient => lastName;

	/// <summary>
	/// RegisterPath reads nameHeader; the property and field names differ.
	/// </summary>
	public string RegisterPath => nameHeader;

	public PresenceUser FileContext => fileContext;

	public ServerConverter(string name, SubscribedClient factory)
		: base(name, factory)
	{
	}
}
