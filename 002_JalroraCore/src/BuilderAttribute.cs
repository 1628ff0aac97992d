namespace Jalrora.Core
{
    internal class BuilderAttribute
    {
    }
}
