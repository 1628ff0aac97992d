namespace Jalrora.Core
{
    internal sealed class OutlineFactoryConditionAttribute
    {
    }
}
