namespace Jalrora.Core
{
    internal sealed class BuilderEventArgs
    {
    }
}
