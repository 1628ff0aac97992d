namespace Jalrora.Core
{
    internal sealed class ConnectionProviderActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static CommandDesigner ProcessFunction(object e)
        {
			return e as CommandDesigner;
        }
    }
}
