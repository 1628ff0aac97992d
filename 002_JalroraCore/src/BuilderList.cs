namespace Jalrora.Core
{
    internal class BuilderList
    {
    }
}
