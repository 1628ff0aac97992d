namespace Jalrora.Core
{
    internal sealed class IconConverter
    {
    }
}
