namespace Jalrora.Core
{
    internal sealed class BuilderConverter
    {
    }
}
