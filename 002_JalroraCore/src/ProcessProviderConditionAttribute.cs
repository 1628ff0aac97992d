namespace Jalrora.Core
{
    internal sealed class ProcessProviderConditionAttribute
    {
    }
}
