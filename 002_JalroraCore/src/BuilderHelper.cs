namespace Jalrora.Core
{
    internal sealed class BuilderHelper
    {
    }
}
