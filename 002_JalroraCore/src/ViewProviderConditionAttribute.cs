namespace Jalrora.Core
{
    internal sealed class ViewProviderConditionAttribute
    {
    }
}
