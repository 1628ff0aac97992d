namespace Jalrora.Core
{
    internal sealed class WindowDesigner
    {
    }
}
