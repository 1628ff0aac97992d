namespace Jalrora.Core
{
    internal sealed class BuilderAttributeActionInfo
    {
    }
}
