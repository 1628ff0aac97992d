namespace Jalrora.Core
{
    internal sealed class ProcessConverter
    {
    }
}
