namespace Jalrora.Core
{
    internal class TreeNodeHelper
    {
    }
}
