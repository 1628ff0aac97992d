namespace Jalrora.Core
{
    internal sealed class VectorLayoutConditionAttribute
    {
    }
}
