namespace Jalrora.Core
{
    internal sealed class StreamLoaderConditionAttribute
    {
    }
}
