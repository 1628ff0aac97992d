namespace Jalrora.Core
{
    public class ReferenceLoader
    {
    }
}
