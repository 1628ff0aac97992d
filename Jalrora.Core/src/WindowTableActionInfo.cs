using System.IO;
namespace Jalrora.Core
{
	internal sealed class WindowTableActionInfo
	{
		/// <summary>
		/// Direct cast: the generic argument must match exactly, or it throws InvalidCastException.
		/// </summary>
		internal static QueueLayout<FileInfo> ProcessFunction(object value)
		{
			return (QueueLayout<FileInfo>)value;
		}
	}
}
