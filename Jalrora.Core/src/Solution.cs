namespace Jalrora.Core
{
    internal sealed class Solution
    {
        internal static WindowInfo ProcessFunction(PageScope e)
        {
            return e.HostNameAddress;
        }
    }
}
