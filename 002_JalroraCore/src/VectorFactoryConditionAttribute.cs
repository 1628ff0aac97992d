namespace Jalrora.Core
{
    internal sealed class VectorFactoryConditionAttribute
    {
    }
}
