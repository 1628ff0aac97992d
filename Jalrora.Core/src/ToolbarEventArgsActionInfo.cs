namespace Jalrora.Core
{
	internal sealed class ToolbarEventArgsActionInfo
	{
		/// <summary>
		/// Int remainder, unlike the MethodAttribute result of HideForm in
		/// ServerConverterActionInfo.
		/// </summary>
		internal static int ProcessFunction(MethodAttribute value, int amount)
		{
			return MethodAttribute.Remainder(value, amount);
		}
	}
}
