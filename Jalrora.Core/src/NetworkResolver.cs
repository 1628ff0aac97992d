namespace Jalrora.Core
{
    internal sealed class NetworkResolver
    {
        internal static bool ProcessFunction(ref bool? e)
        {
            return e.GetValueOrDefault();
        }
    }
}
