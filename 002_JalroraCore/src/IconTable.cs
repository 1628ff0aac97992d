namespace Jalrora.Core
{
    internal sealed class IconTable
    {
    }
}
