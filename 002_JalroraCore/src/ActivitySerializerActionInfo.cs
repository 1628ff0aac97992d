namespace Jalrora.Core
{
    internal sealed class ActivitySerializerActionInfo
    {
    }
}
