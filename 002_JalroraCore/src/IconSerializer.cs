namespace Jalrora.Core
{
    internal sealed class IconSerializer
    {
    }
}
