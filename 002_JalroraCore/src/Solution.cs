namespace Jalrora.Core
{
    internal sealed class Solution
    {
    }
}
