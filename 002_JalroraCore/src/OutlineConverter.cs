namespace Jalrora.Core
{
    internal sealed class OutlineConverter
    {
    }
}
