namespace Jalrora.Core
{
    internal sealed class ReferenceTokenConditionAttribute
    {
    }
}
