namespace Jalrora.Core
{
    internal sealed class ProcessEditor
    {
    }
}
