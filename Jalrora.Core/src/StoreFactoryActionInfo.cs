namespace Jalrora.Core
{
	internal sealed class StoreFactoryActionInfo
	{
		/// <summary>
		/// Direct cast: null passes through, a value of another type throws InvalidCastException.
		/// </summary>
		internal static DeploymentDictionary ProcessFunction(object value)
		{
			return (DeploymentDictionary)value;
		}
	}
}
