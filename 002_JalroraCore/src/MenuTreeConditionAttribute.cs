namespace Jalrora.Core
{
    internal sealed class MenuTreeConditionAttribute
    {
    }
}
