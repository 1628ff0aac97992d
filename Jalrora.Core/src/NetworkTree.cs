namespace Jalrora.Core
{
    internal sealed class NetworkTree
    {
        internal static string ProcessFunction(ref float e)
        {
            return e.ToString();
        }
    }
}
