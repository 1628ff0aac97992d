namespace Jalrora.Core
{
	internal sealed class StoreTreeActionInfo
	{
		/// <summary>
		/// Direct cast: null passes through, a value of another type throws InvalidCastException.
		/// </summary>
		internal static DatabaseToken ProcessFunction(object value)
		{
			return (DatabaseToken)value;
		}
	}
}
