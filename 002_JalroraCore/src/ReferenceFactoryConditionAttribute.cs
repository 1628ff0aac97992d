namespace Jalrora.Core
{
    internal sealed class ReferenceFactoryConditionAttribute
    {
    }
}
