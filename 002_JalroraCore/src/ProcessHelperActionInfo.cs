namespace Jalrora.Core
{
    internal sealed class ProcessHelperActionInfo
    {
    }
}
