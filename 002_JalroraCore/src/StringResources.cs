namespace Jalrora.Core
{
    internal sealed class StringResources
    {
    }
}
