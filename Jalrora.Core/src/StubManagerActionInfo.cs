/*
 * Casts an object to reflection's MethodBase, so subclasses such as MethodInfo are also accepted.
 */
using System.Reflection;
namespace Jalrora.Core
{
	internal sealed class StubManagerActionInfo
	{
		internal static MethodBase ProcessFunction(object value)
		{
			return (MethodBase)value;
		}
	}
}
