/*
 * Casts an object to a callback over System.IO's FileInfo, throwing InvalidCastException for any
 * other type.
 */
using System.IO;
namespace Jalrora.Core
{
	internal sealed class WindowTableActionInfo
	{
		internal static Callback<FileInfo> ProcessFunction(object value)
		{
			return (Callback<FileInfo>)value;
		}
	}
}
