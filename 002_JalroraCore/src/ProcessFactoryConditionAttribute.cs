namespace Jalrora.Core
{
    internal sealed class ProcessFactoryConditionAttribute
    {
    }
}
