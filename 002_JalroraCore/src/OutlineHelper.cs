namespace Jalrora.Core
{
    internal sealed class OutlineHelper
    {
    }
}
