namespace Jalrora.Core
{
    internal sealed class NetworkToken
    {
        internal static bool ProcessFunction(ref long? e)
        {
            return e.HasValue;
        }
    }
}
