namespace Jalrora.Core
{
    internal sealed class ViewFactoryConditionAttribute
    {
    }
}
