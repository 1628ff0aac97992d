namespace Jalrora.Core
{
    internal sealed class FileFactoryConditionAttribute
    {
    }
}
