namespace Jalrora.Core
{
    public class ViewSerializer
    {
    }
}
