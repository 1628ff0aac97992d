namespace Jalrora.Core
{
	internal sealed class RegistryProviderActionInfo
	{
		/// <summary>
		/// Direct cast: null passes through, a value of another type throws InvalidCastException.
		/// </summary>
		internal static FormToken ProcessFunction(object value)
		{
			return (FormToken)value;
		}
	}
}
