namespace Jalrora.Core
{
	internal sealed class TreeNodeDictionaryActionInfo
	{
		/// <summary>
		/// Direct cast: null passes through, a value of another type throws InvalidCastException.
		/// </summary>
		internal static LineManager ProcessFunction(object value)
		{
			return (LineManager)value;
		}
	}
}
