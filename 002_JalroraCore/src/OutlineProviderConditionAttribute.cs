namespace Jalrora.Core
{
    internal sealed class OutlineProviderConditionAttribute
    {
    }
}
