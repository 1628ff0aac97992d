namespace Jalrora.Core
{
    public class BitmapConverter
    {
    }
}
