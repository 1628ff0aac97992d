namespace Jalrora.Core
{
    internal sealed class ResourceFactoryConditionAttribute
    {
    }
}
