namespace Jalrora.Core
{
    public class ImageInvoker
    {
    }
}
