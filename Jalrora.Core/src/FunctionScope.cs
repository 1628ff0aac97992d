using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class FunctionScope : VectorList
{
	private DeploymentContext connectArgs;

	/// <summary>
	/// Set from outside the class; the getter returns whatever was last assigned, null included.
	/// </summary>
	public DeploymentContext? ConnectArgs
	{
		get
		{
			return connectArgs;
		}
		set
		{
			connectArgs = value;
		}
	}
}
