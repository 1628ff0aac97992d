namespace Jalrora.Core
{
    internal sealed class IconDesigner
    {
    }
}
