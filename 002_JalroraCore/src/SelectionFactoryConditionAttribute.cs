namespace Jalrora.Core
{
    internal sealed class SelectionFactoryConditionAttribute
    {
    }
}
