namespace Jalrora.Core
{
    internal sealed class StreamProviderConditionAttribute
    {
    }
}
