namespace Jalrora.Core
{
    internal sealed class OutlineLoaderConditionAttribute
    {
    }
}
