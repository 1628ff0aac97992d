namespace Jalrora.Core
{
	internal sealed class ToolbarEventArgsActionInfo
	{
		/// <summary>
		/// This HideForm overload returns int, unlike the MethodAttribute result in
		/// ServerConverterActionInfo.
		/// </summary>
		internal static int ProcessFunction(MethodAttribute value, int amount)
		{
			return MethodAttribute.HideForm(value, amount);
		}
	}
}
