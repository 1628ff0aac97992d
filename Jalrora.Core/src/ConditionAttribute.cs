namespace Jalrora.Core
{
    internal class ConditionAttribute
    {
    }
}
