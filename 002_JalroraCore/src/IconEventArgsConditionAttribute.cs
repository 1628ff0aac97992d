namespace Jalrora.Core
{
    internal sealed class IconEventArgsConditionAttribute
    {
    }
}
