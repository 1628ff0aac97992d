namespace Jalrora.Core
{
    public class BuilderCollection
    {
    }
}
