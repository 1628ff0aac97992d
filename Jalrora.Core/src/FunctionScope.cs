/*
 * Wraps one nullable ConnectArgs in a public read-write property on top of VectorList, with no
 * validation.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class FunctionScope : VectorList
{
	private ConnectArgs connectArgs;

	public ConnectArgs? ConnectArgs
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
