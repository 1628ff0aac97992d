namespace Jalrora.Core
{
    internal sealed class ActionAttributeActionInfo
    {
    }
}
