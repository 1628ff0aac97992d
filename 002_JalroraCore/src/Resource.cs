namespace Jalrora.Core
{
    public class Resource
    {
    }
}
