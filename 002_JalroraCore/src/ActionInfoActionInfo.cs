namespace Jalrora.Core
{
    internal sealed class ActionInfoActionInfo
    {
    }
}
