namespace Jalrora.Core
{
    internal class AspectTree
    {
    }
}
