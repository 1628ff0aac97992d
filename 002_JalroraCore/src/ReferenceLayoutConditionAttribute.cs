namespace Jalrora.Core
{
    internal sealed class ReferenceLayoutConditionAttribute
    {
    }
}
