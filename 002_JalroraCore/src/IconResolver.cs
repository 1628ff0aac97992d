namespace Jalrora.Core
{
    public class IconResolver
    {
    }
}
