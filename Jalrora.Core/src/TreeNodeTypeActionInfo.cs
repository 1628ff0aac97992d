namespace Jalrora.Core
{
	internal sealed class TreeNodeTypeActionInfo
	{
		/// <summary>
		/// Returns null both for null input and for a value of another type.
		/// </summary>
		internal static GroupOptions ProcessFunction(object value)
		{
			return value as GroupOptions;
		}
	}
}
