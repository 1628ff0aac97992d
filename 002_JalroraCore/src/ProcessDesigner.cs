namespace Jalrora.Core
{
    internal sealed class ProcessDesigner
    {
    }
}
