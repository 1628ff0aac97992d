namespace Jalrora.Core
{
    internal sealed class NetworkInfo
    {
        internal static bool ProcessFunction(ref System.Guid? e)
        {
            return e.HasValue;
        }
    }
}
