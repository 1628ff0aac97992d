namespace Jalrora.Core
{
	internal sealed class ToolboxStackActionInfo
	{
		/// <summary>
		/// Direct cast: null passes through, a value of another type throws InvalidCastException.
		/// </summary>
		internal static EmulatorManager ProcessFunction(object value)
		{
			return (EmulatorManager)value;
		}
	}
}
