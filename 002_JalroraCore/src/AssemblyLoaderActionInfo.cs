namespace Jalrora.Core
{
    internal sealed class AssemblyLoaderActionInfo
    {
    }
}
