namespace Jalrora.Core;

[global::System.Runtime.InteropServices.ComVisible(true)]
public sealed class ActionProvider : ClientQueue
{
	internal string lastName;

	internal string nameHeader;

	internal XmlFileContext fileContext;

	public string ClearClient => lastName;

	public string RegisterPath => nameHeader;

	public XmlFileContext FileContext => fileContext;

	/// <summary>
	/// The constructor only forwards name and factory to the base; the three fields below are not
	/// set here.
	/// </summary>
	public ActionProvider(string name, ClientFactory factory)
		: base(name, factory)
	{
	}
}
